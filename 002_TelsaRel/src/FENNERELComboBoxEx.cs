/*
 * A ComboBoxEx with type-ahead completion. After each typing key it looks up the first item that
 * starts with the current text, selects that item, and highlights the completed part. Enter moves
 * focus onward by sending a Tab keystroke. The static FENNERELUtility.m_dropdown flag, shared by
 * every instance, decides whether a typing key also opens the list. Navigation and editing keys
 * reset it to 0. The next typing key then opens the list and sets the flag to 1. Losing focus sets
 * it to 1.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar ;
using DevComponents.DotNetBar.Controls;
using TelsaRel.Helper;

namespace TelsaRel
{
    public class FENNERELComboBoxEx : ComboBoxEx 
    {
        public FENNERELComboBoxEx()
        {
            SetEnvent();
        }

        private void SetEnvent()
        {
            this.KeyUp += new KeyEventHandler(FENNERELComboBoxEx_KeyUp);
            this.LostFocus += new EventHandler(FENNERELComboBoxEx_LostFocus);
            this.KeyPress += new KeyPressEventHandler(FENNERELComboBoxEx_KeyPress);
        }

        private void FENNERELComboBoxEx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Enter)
            {
                // Enter is turned into a Tab so focus moves to the next control in tab order.
                SendKeys.Send("{TAB}");
            }
        }

        private void FENNERELComboBoxEx_LostFocus(object sender, EventArgs e)
        {
            // Flag 1 stops the list from opening automatically. It is shared through
            // FENNERELUtility, not per instance.
            FENNERELUtility.m_dropdown = 1;
        }

        private void FENNERELComboBoxEx_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Back &&
                e.KeyCode != Keys.Left &&
                e.KeyCode != Keys.Right &&
                e.KeyCode != Keys.Up && 
                e.KeyCode != Keys.Down &&
                e.KeyCode != Keys.Delete &&
                e.KeyCode != Keys.PageUp && e.KeyCode != Keys.PageDown &&
                e.KeyCode != Keys.Home && e.KeyCode != Keys.End &&
                e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.Escape
                && e.KeyCode!= Keys.Enter && e.KeyCode != Keys.Shift )
            {
                int intIndex;
                String strText;
                FENNERELComboBoxEx cboHienThi = (sender as FENNERELComboBoxEx);

                strText = cboHienThi.Text;
                // FindString returns the index of the first item that begins with the text, or -1
                // when there is none.
                intIndex = cboHienThi.FindString(strText);
                if (FENNERELUtility.m_dropdown == 0)
                {
                    FENNERELUtility.m_dropdown = 1;
                    // The list opens only on the first typing key after a navigation or editing
                    // key. Later typing keys leave the list as it is.
                    cboHienThi.DroppedDown = true;
                }
                if (intIndex > -1)
                {
                    String newItem;

                    newItem = cboHienThi.Items[intIndex].ToString();

                    cboHienThi.SelectedIndex = intIndex;

                    // Selecting the item replaces the text with the item's text. For typed "ab"
                    // and item "abcde", the selection starts at 2 and highlights "cde", so the
                    // next typed character overwrites the suggestion.
                    cboHienThi.SelectionStart = strText.Length;
                    cboHienThi.SelectionLength = newItem.Length;
                }
            }
            else
            {
                // The excluded keys re-arm the flag, so the next typing key opens the list again.
                FENNERELUtility.m_dropdown = 0;
            }
        }
    }
}
