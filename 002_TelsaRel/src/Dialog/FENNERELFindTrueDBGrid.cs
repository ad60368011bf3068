/*
 * A find dialog that searches a given AZICTC1TrueDBGrid for the first visible cell whose text
 * contains the typed string, then moves the grid's current Row and Col there. The Find button is
 * enabled only while the text box is non-empty. A click runs a forward scan (Down, checked by
 * default) or a backward scan (Up). Each scan starts next to the current cell, continues row by
 * row, and does not wrap past the first or last row. If nothing matches, a not-found message box
 * is shown. Any exception during a scan is shown as a system-error message instead of being
 * thrown. Escape and the Cancel button both close the form.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TelsaRel.Dialog
{
    public partial class FENNERELFindTrueDBGrid : Office2007Form
    {
        private AZICTC1TrueDBGrid m_AZICTC1TrueDBGrid = null;
        private string m_strColumnName = "";

        /// <summary>
        /// The grid is stored without a null check. With a null grid, the first access in either
        /// search throws, and the search's catch shows that as an error message.
        /// </summary>
        public FENNERELFindTrueDBGrid(AZICTC1TrueDBGrid i_AZICTC1TrueDBGrid)
        {
            InitializeComponent();
            btn_TimKiem.Enabled = false;
            m_AZICTC1TrueDBGrid = i_AZICTC1TrueDBGrid;
            SetEnvent();
        }

        private void SetEnvent()
        {
            this.KeyDown += new KeyEventHandler(FENNERELFound_KeyDown);
            this.Load += new EventHandler(FENNERELFinds_Load);
            btn_BoQua.Click += new EventHandler(btn_BoQua_Click);
            btn_TimKiem.Click += new EventHandler(btn_TimKiem_Click);
            txt_ThongTin.TextChanged += new EventHandler(txt_ThongTin_TextChanged);
        }

        private void txt_ThongTin_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any non-empty text enables the button, including text that is only spaces.
                btn_TimKiem.Enabled = !string.IsNullOrEmpty(txt_ThongTin.Text);
            }
            catch
            {
            }
        }

        private void FENNERELFinds_Load(object sender, EventArgs e)
        {
            m_strColumnName = GetStringColumnNameUnVisible();
        }

        private void btn_TimKiem_Click(object sender, EventArgs e)
        {
            // When neither radio button is checked, the click does nothing.
            if (rad_Down.Checked)
            {
                searchDown();
            }
            else if (rad_Up.Checked)
            {
                searchUp();
            }
        }

        private string GetStringColumnNameUnVisible()
        {
            string strResult = "";
            return strResult;
        }

        private void btn_BoQua_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FENNERELFound_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The current cell is skipped, so repeated clicks move on to the next match. For example,
        /// with 5 columns and the current cell at row 2, col 3, the order is (2,4), then (3,0)
        /// through (3,4), then (4,0), and so on. String.Contains is ordinal and case-sensitive.
        /// Convert.ToString turns a null cell into an empty string, which cannot contain the
        /// non-empty search text.
        /// </summary>
        private void searchDown()
        {
            bool blnFound = false;
            try
            {
                int intStartRow = m_AZICTC1TrueDBGrid.Row;
                int intStartCol = m_AZICTC1TrueDBGrid.Col + 1;
                for (int intRow = intStartRow; intRow < m_AZICTC1TrueDBGrid.RowCount; intRow++)
                {
                    for (int intCol = intStartCol; intCol < m_AZICTC1TrueDBGrid.Columns.Count; intCol++)
                    {
                        // The same index intCol is used for Columns.Count and for
                        // Splits[0].DisplayColumns, so only visibility in the first split decides
                        // whether a column is skipped.
                        if (!m_AZICTC1TrueDBGrid.Splits[0].DisplayColumns[intCol].Visible)
                        {
                            continue;
                        }
                        if (Convert.ToString(m_AZICTC1TrueDBGrid[intRow, intCol]).Contains(txt_ThongTin.Text))
                        {
                            blnFound = true;
                            m_AZICTC1TrueDBGrid.Row = intRow;
                            m_AZICTC1TrueDBGrid.Col = intCol;
                            // This break leaves only the column loop. The blnFound check below
                            // also ends the row loop.
                            break;
                        }
                    }
                    if (blnFound)
                    {
                        break;
                    }
                    // Only the starting row begins after the current column. Every later row is
                    // scanned from column 0.
                    intStartCol = 0;
                }
                if (!blnFound)
                {
                    MessageBoxEx.Show("Không tìm thấy thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                // The exception's message is added to the fixed error text, so the user sees the
                // cause.
                MessageBoxEx.Show("Lỗi hệ thống " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void searchUp()
        {
            bool blnFound = false;
            try
            {
                int intStartRow = m_AZICTC1TrueDBGrid.Row;
                // When the current column is 0, intStartCol is -1. The inner loop then does not
                // run for the current row, and the scan continues at the last column of the row
                // above.
                int intStartCol = m_AZICTC1TrueDBGrid.Col - 1;
                for (int intRow = intStartRow; intRow >= 0; intRow--)
                {
                    for (int intCol = intStartCol; intCol >= 0; intCol--)
                    {
                        if (!m_AZICTC1TrueDBGrid.Splits[0].DisplayColumns[intCol].Visible)
                        {
                            continue;
                        }
                        if (Convert.ToString(m_AZICTC1TrueDBGrid[intRow, intCol]).Contains(txt_ThongTin.Text))
                        {
                            blnFound = true;
                            m_AZICTC1TrueDBGrid.Row = intRow;
                            m_AZICTC1TrueDBGrid.Col = intCol;
                            break;
                        }
                    }
                    if (blnFound)
                    {
                        break;
                    }
                    // Rows above the starting row are scanned from their last column down to
                    // column 0.
                    intStartCol = m_AZICTC1TrueDBGrid.Columns.Count - 1;
                }
                if (!blnFound)
                {
                    MessageBoxEx.Show("Không tìm thấy thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("Lỗi hệ thống " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
