/*
 * A DataGridViewX with azure alternating rows and info-coloured cells, in which Enter moves right
 * instead of down. At the end of a row, Enter moves to the first column of the next row.
 * ProcessDialogKey catches Return and calls MoveToNextCell, which replays Home and Down, or Right,
 * through ProcessDataGridViewKey.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using System.ComponentModel;

namespace TelsaRel
{
    public class FENNERELDataGridViewX : DataGridViewX 
    {
        public FENNERELDataGridViewX()
        {
            InitializeComponent();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                MoveToNextCell();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
        public void MoveToNextCell()
        {  
            // Does nothing without a current cell. CurrentCell is null when the grid has no cells.
            if (this.CurrentCell == null)
            {
                return;
            }
            int currCol = this.CurrentCell.ColumnIndex;
            int currRow = this.CurrentCell.RowIndex;  
            // With 4 columns and the current cell at (1,3), Home moves to (1,0) and Down moves to
            // (2,0). In the last column of the last row, Right is sent instead.
            if (currCol == this.Columns.Count - 1 && currRow != this.Rows.Count - 1) 
            {
                this.ProcessDataGridViewKey(new KeyEventArgs(Keys.Home)); 
                this.ProcessDataGridViewKey(new KeyEventArgs(Keys.Down));
            } 
            else 
            {
                this.ProcessDataGridViewKey(new KeyEventArgs(Keys.Right));
                // After the first move to the right, cells enter edit mode as soon as they are
                // selected. The setting stays in place for the whole grid.
                this.EditMode = DataGridViewEditMode.EditOnEnter;
            }   
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FENNERELDataGridViewX
            // 
            dataGridViewCellStyle1.BackColor = Color.Azure;
            this.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Info;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridColor = Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
