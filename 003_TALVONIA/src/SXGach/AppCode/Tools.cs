/*
 * Selects the first DataGridView row whose PK cell text equals ID and moves the current cell to
 * its Col column. Rows with a null key are skipped, and the loop stops after the first match.
 */
using System;
using System.Windows.Forms;

namespace SXGach.AppCode
{
   public class Tools
    {
        public static void CmdSetGirdByAddnew(DataGridView dgv, string ID, string PK, string Col)
        {
            foreach (DataGridViewRow Item in dgv.Rows)
            {
                if (Item.Cells[PK].Value != null && Item.Cells[PK].Value.ToString().Equals(ID))
                {
                    Item.Selected = true;
                    dgv.CurrentCell = Item.Cells[Col];
                    break;
                }

            }
        }
    

        private void SearchComboBox()
        { 
        }


    }
}
