/*
 * A find dialog that scans the visible cells of an AZICTC1FlexGrid for the typed text and moves
 * the grid's current cell to the first cell containing it. The grid is passed to the constructor
 * and kept for the dialog's lifetime, and SetEnvent wires the text box, buttons, Load and KeyDown
 * handlers. Typing enables the search button only while text is present. A click runs searchDown
 * or searchUp according to the checked radio button; each starts next to the grid's current
 * selection and reports a miss or any exception in a message box. Escape or the cancel button
 * closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using DevComponents.DotNetBar;

namespace TelsaRel.Dialog
{
    public class FENNERELFindFlexGrid : Office2007Form
    {        
        #region Controls.
        private FENNERELLableX fennerelLableX3;
        /// <summary>
        /// Holds the search text; every cell is tested with a case-sensitive substring Contains
        /// against this value.
        /// </summary>
        private C1DropDownControl txt_ThongTin;
        private FENNERELButtonX btn_TimKiem;
        private FENNERELButtonX btn_BoQua;
        /// <summary>
        /// Choose the search direction; rad_Down starts checked, so a fresh dialog searches
        /// forward.
        /// </summary>
        private RadioButton rad_Down;
        private RadioButton rad_Up;
        #endregion

        #region Private fields.
        /// <summary>
        /// The grid being searched; the search methods read its RowSel, ColSel, Cols and cell
        /// values and write its Row and Col to select a match.
        /// </summary>
        private IContainer components = null;      private AZICTC1FlexGrid m_FENNERELFlexGrid = null;
        /// <summary>
        /// Filled on Load with the names of hidden grid columns, each followed by a comma.
        /// </summary>
        private string m_strColumnName = "";
        #endregion
        
        public FENNERELFindFlexGrid(AZICTC1FlexGrid i_FENNERELFlexGrid)
        {
            InitializeComponent();
            // The text box starts empty, so searching stays impossible until TextChanged sees some
            // text.
            btn_TimKiem.Enabled = false; 
            m_FENNERELFlexGrid = i_FENNERELFlexGrid;
            SetEnvent();
        }

        /// <summary>
        /// Releases the designer container's components before the base form cleans up its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set here so the form's KeyDown sees Escape even while the text box has
        /// focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_ThongTin = new C1.Win.C1Input.C1DropDownControl();
            this.rad_Down = new System.Windows.Forms.RadioButton();
            this.rad_Up = new System.Windows.Forms.RadioButton();
            this.btn_BoQua = new FENNERELButtonX();
            this.btn_TimKiem = new FENNERELButtonX();
            this.fennerelLableX3 = new FENNERELLableX();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThongTin)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_ThongTin
            // 
            this.txt_ThongTin.Location = new System.Drawing.Point(49, 12);
            this.txt_ThongTin.Name = "txt_ThongTin";
            this.txt_ThongTin.Size = new System.Drawing.Size(187, 20);
            this.txt_ThongTin.TabIndex = 0;
            this.txt_ThongTin.Tag = null;
            this.txt_ThongTin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // rad_Down
            // 
            this.rad_Down.AutoSize = true;
            this.rad_Down.BackColor = System.Drawing.Color.Transparent;
            this.rad_Down.Checked = true;
            this.rad_Down.Location = new System.Drawing.Point(67, 79);
            this.rad_Down.Name = "rad_Down";
            this.rad_Down.Size = new System.Drawing.Size(53, 17);
            this.rad_Down.TabIndex = 2;
            this.rad_Down.TabStop = true;
            this.rad_Down.Text = "Down";
            this.rad_Down.UseVisualStyleBackColor = false;
            // 
            // rad_Up
            // 
            this.rad_Up.AutoSize = true;
            this.rad_Up.BackColor = System.Drawing.Color.Transparent;
            this.rad_Up.Location = new System.Drawing.Point(67, 56);
            this.rad_Up.Name = "rad_Up";
            this.rad_Up.Size = new System.Drawing.Size(39, 17);
            this.rad_Up.TabIndex = 1;
            this.rad_Up.Text = "Up";
            this.rad_Up.UseVisualStyleBackColor = false;
            // 
            // btn_BoQua
            // 
            this.btn_BoQua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_BoQua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_BoQua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_BoQua.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_BoQua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_BoQua.Location = new System.Drawing.Point(258, 52);
            this.btn_BoQua.Name = "btn_BoQua";
            this.btn_BoQua.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlE);
            this.btn_BoQua.Size = new System.Drawing.Size(68, 23);
            this.btn_BoQua.TabIndex = 4;
            this.btn_BoQua.Text = "Bỏ qua";
            // 
            // btn_TimKiem
            // 
            this.btn_TimKiem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_TimKiem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_TimKiem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_TimKiem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TimKiem.Location = new System.Drawing.Point(258, 11);
            this.btn_TimKiem.Name = "btn_TimKiem";
            this.btn_TimKiem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlE);
            this.btn_TimKiem.Size = new System.Drawing.Size(68, 23);
            this.btn_TimKiem.TabIndex = 3;
            this.btn_TimKiem.Text = "Tìm kiếm";
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.Location = new System.Drawing.Point(1, 14);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(46, 15);
            this.fennerelLableX3.TabIndex = 5;
            this.fennerelLableX3.Text = "Nội dung";
            // 
            // FENNERELFinds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_BoQua;
            this.ClientSize = new System.Drawing.Size(339, 130);
            this.Controls.Add(this.rad_Down);
            this.Controls.Add(this.rad_Up);
            this.Controls.Add(this.btn_BoQua);
            this.Controls.Add(this.btn_TimKiem);
            this.Controls.Add(this.fennerelLableX3);
            this.Controls.Add(this.txt_ThongTin);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FENNERELFinds";
            this.ShowIcon = false;
            this.Text = "Tìm kiếm";
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThongTin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Must run after InitializeComponent, because the controls it hooks are created there.
        /// </summary>
        private void SetEnvent()
        {
            this.KeyDown += new KeyEventHandler(FENNERELFound_KeyDown);
            this.Load += new EventHandler(FENNERELFinds_Load);
            btn_BoQua.Click += new EventHandler(btn_BoQua_Click);
            btn_TimKiem.Click += new EventHandler(btn_TimKiem_Click);
            txt_ThongTin.TextChanged += new EventHandler(txt_ThongTin_TextChanged);
        }

        /// <summary>
        /// Keeps the button off for empty text, since Contains("") is true for every cell and would
        /// match the first visible cell at once.
        /// </summary>
        private void txt_ThongTin_TextChanged(object sender, EventArgs e)
        {
            try
            {
                btn_TimKiem.Enabled = !string.IsNullOrEmpty(txt_ThongTin.Text);
            }
            catch { }
        }

        /// <summary>
        /// Captures hidden column names once, when the form first loads, so columns hidden later
        /// are not reflected in this list.
        /// </summary>
        private void FENNERELFinds_Load(object sender, EventArgs e)
        {
            m_strColumnName = GetStringColumnNameUnVisible();
        }

        /// <summary>
        /// If neither radio button is checked, nothing is searched.
        /// </summary>
        private void btn_TimKiem_Click(object sender, EventArgs e)
        {
            if(rad_Down.Checked)
            {
                searchDown();
            }
            else
                if(rad_Up.Checked)
                    searchUp();
        }

        /// <summary>
        /// Builds the list by appending each invisible column's name and a comma. For columns A
        /// (visible), B (hidden), C (hidden) it returns "B,C,"; with no hidden columns it returns
        /// "".
        /// </summary>
        private string GetStringColumnNameUnVisible()
        {
            string strColumn = "";
            for (int i = 0; i < m_FENNERELFlexGrid.Cols.Count; i++)
            {
                if (!m_FENNERELFlexGrid.Cols[i].Visible)
                {
                    strColumn += m_FENNERELFlexGrid.Cols[i].Name + ",";
                }
            }
            return strColumn;
        }

        private void SearchInforDown()
        {
            int rowS = 0;
            int colS = 0;
            int row = 0;
            int col = 0;
            bool isFind = false;
           
            try
            {
                // Số dòng đang Select trong lưới
                rowS = m_FENNERELFlexGrid.RowSel - 1;
                // Số cột đang Select trong lưới
                colS = m_FENNERELFlexGrid.ColSel;
                // Set dòng cột bắt đầu tìm kiếm
                // Tìm kiếm dòng
                for (row = rowS; row < ((DataTable)m_FENNERELFlexGrid.DataSource).Rows.Count; row++)
                {  
                    // Tìm kiếm cột
                    for (col = colS; col < ((DataTable)m_FENNERELFlexGrid.DataSource).Columns.Count; col++)
                    {                        
                        // Nếu lưu danh sách cột ẩn chứa tên cột hiện tại không tìm kiếm
                        if (m_strColumnName.Contains(((DataTable)m_FENNERELFlexGrid.DataSource).Columns[col].ColumnName))
                            continue; 
                        // Tìm thông tin
                        if (Convert.ToString(((DataTable)m_FENNERELFlexGrid.DataSource).Rows[row][col]).Contains(txt_ThongTin.Text))
                        {                            
                            isFind = true;
                            // Có tìm thấy đưa giá trị lên dòng đầu                            
                            if (m_FENNERELFlexGrid.Row != (row + 1) || m_FENNERELFlexGrid.Col != (col + 1))
                            {
                                m_FENNERELFlexGrid.Row = row + 1;
                                m_FENNERELFlexGrid.Col = col + 1;
                            }                            
                        }
                        if (isFind)
                            break;
                        else
                            continue;
                    }
                    if (isFind)
                        break;
                    // Set dòng cột bắt đầu tìm kiếm
                    colS = 0;
                }
                if (!isFind)
                    MessageBoxEx.Show("Không tìm thấy thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("Lỗi hệ thống " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        private void SearchInforUp()
        {
            int rowS = 0;
            int colS = 0;
            int row = 0;
            int col = 0;
            bool isFind = false;
            bool exitFor = false;
            try
            {
                // Số dòng đang Select trong lưới
                rowS = m_FENNERELFlexGrid.RowSel - 1;
                // Số cột đang Select trong lưới
                colS = m_FENNERELFlexGrid.ColSel;
                // Set dòng cột bắt đầu tìm kiếm
                // Tìm kiếm dòng
                for (row = rowS; row >= 0; row--)
                {
                    // Set dòng cột bắt đầu tìm kiếm
                    col = ((DataTable)m_FENNERELFlexGrid.DataSource).Columns.Count;
                    // Tìm kiếm cột
                    for (col = ((DataTable)m_FENNERELFlexGrid.DataSource).Columns.Count; col > colS; col--)
                    {
                        // Nếu lưu danh sách cột ẩn chứa tên cột hiện tại không tìm kiếm
                        if (m_strColumnName.Contains(((DataTable)m_FENNERELFlexGrid.DataSource).Columns[col - 1].ColumnName))
                            continue; 
                        if (Convert.ToString(((DataTable)m_FENNERELFlexGrid.DataSource).Rows[row][col - 1]).Contains(txt_ThongTin.Text))
                        {                            
                            isFind = true;
                            exitFor = true;
                            // Có tìm thấy đưa giá trị lên dòng đầu
                            m_FENNERELFlexGrid.Row = row + 1;
                            m_FENNERELFlexGrid.Col = col;                            
                        }
                        if (isFind)
                        {
                            isFind = false;
                            continue;
                        }
                    }
                    if (exitFor)
                    {
                       break;
                    }
                    colS = 0;
                }
                if (!exitFor)                
                    MessageBoxEx.Show("Không tìm thấy thông tin này ...", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("Lỗi hệ thống " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Closes the dialog; the button's Cancel DialogResult and the form's CancelButton setting
        /// also route Escape here.
        /// </summary>
        private void btn_BoQua_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Closes the dialog on Escape regardless of which control has focus, relying on KeyPreview
        /// set in InitializeComponent.
        /// </summary>
        private void FENNERELFound_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Forward search in reading order, starting one cell to the right of the selection so a
        /// repeated click moves past the current match. With RowSel=3, ColSel=2 and 5 columns it
        /// checks (3,3), (3,4), then (4,0) through (4,4), and so on to the last row.
        /// </summary>
        private void searchDown()
        {
            int rowS = 0;
            int colS = 0;
            int row = 0;
            int col = 0;
            bool isFind = false;
            bool exitFor = false;
            try
            {
                // Số dòng đang Select trong lưới
                rowS = m_FENNERELFlexGrid.RowSel;
                // Số cột đang Select trong lưới
                colS = m_FENNERELFlexGrid.ColSel + 1;
                // Set dòng cột bắt đầu tìm kiếm
                // Tìm kiếm dòng
                for (row = rowS; row < m_FENNERELFlexGrid.Rows.Count; row++)
                {
                    // Tìm kiếm cột
                    for (col = colS; col < m_FENNERELFlexGrid.Cols.Count; col++)
                    {
                        // Hidden columns are never matched, even when their values contain the
                        // text.
                        if (m_FENNERELFlexGrid.Cols[col].Visible == false) continue;
                        // Convert.ToString turns a null cell into an empty string, so empty cells
                        // never match non-empty text rather than throwing.
                        if (Convert.ToString(m_FENNERELFlexGrid[row, col]).Contains(txt_ThongTin.Text))
                        {                            
                            // Both flags are set together: exitFor stops the column loop, and
                            // isFind stops the row loop and suppresses the miss message.
                            isFind = true;
                            exitFor = true;
                            // Có tìm thấy , lưu dòng tìm thấy và đưa giá trị lên dòng đầu
                            m_FENNERELFlexGrid.Row = row;
                            m_FENNERELFlexGrid.Col = col;
                        }
                        if (exitFor)
                        {
                            break;
                        }
                    }
                    // After the first row, each later row is scanned from column 0.
                    if (!isFind)
                        colS = 0;
                    if (isFind)
                    {
                        break;
                    }
                }
                // Reached with no match after scanning to the last row; the grid's selection stays
                // where it was.
                if (!isFind)
                    MessageBoxEx.Show("Không tìm thấy thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                // Any exception, for example from indexing the grid, is shown to the user and the
                // search ends without changing the selection.
                MessageBoxEx.Show("Lỗi hệ thống " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Backward search, starting one cell to the left of the selection and moving right to
        /// left, then up. Both loops stop before index 0, so row 0 and column 0 are never tested.
        /// With RowSel=3, ColSel=2 it checks (3,1), then (2,Cols.Count-1) down to (2,1), then row
        /// 1. If ColSel is 0 or 1, colS is at most 0 and the starting row is skipped entirely.
        /// </summary>
        private void searchUp()
        {
            int rowS = 0;
            int colS = 0;
            int row = 0;
            int col = 0;
            bool isFind = false;
            bool exitFor = false;
            try
            {
                // Số dòng đang Select trong lưới
                rowS = m_FENNERELFlexGrid.RowSel;
                // Số cột đang Select trong lưới
                colS = m_FENNERELFlexGrid.ColSel - 1;
                // Set dòng cột bắt đầu tìm kiếm
                // Tìm kiếm dòng
                for (row = rowS; row > 0; row--)
                {
                    // Tìm kiếm cột
                    for (col = colS; col > 0; col--)
                    {
                        // Hidden columns are skipped here, as in the forward search.
                        if (m_FENNERELFlexGrid.Cols[col].Visible == false) continue;
                        if (Convert.ToString(m_FENNERELFlexGrid[row, col]).Contains(txt_ThongTin.Text))
                        {                            
                            isFind = true;
                            // As in searchDown, exitFor leaves the column loop and isFind leaves
                            // the row loop.
                            exitFor = true;
                            // Có tìm thấy , lưu dòng tìm thấy và đưa giá trị lên dòng đầu
                            m_FENNERELFlexGrid.Row = row;
                            m_FENNERELFlexGrid.Col = col;
                        }
                        if (exitFor)
                        {
                            break;
                        }
                    }
                    // Rows above the starting one are scanned from the last column leftwards.
                    if (!isFind)
                        colS = m_FENNERELFlexGrid.Cols.Count - 1;
                    if (isFind)
                    {
                        break;
                    }
                }
                // Shown after the loops reach row 1 without a match; the selection stays
                // unchanged.
                if (!isFind)
                    MessageBoxEx.Show("Không tìm thấy thông tin.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                // Errors are reported the same way as in searchDown, leaving the grid's current
                // cell as it was.
                MessageBoxEx.Show("Lỗi hệ thống " + ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
