/*
 * Lets an operator pick a compartment type, then a compartment, and either open its lock or read
 * its lock status. On Load the left grid is filled. Each selection change there reloads the right
 * grid with up to 100 compartments of that type for the current login point. Both buttons read the
 * selected compartment's MaNgan as "panel-no", convert each part to a byte and pass them to
 * KEEPING.AppCode.Cmd._epanel, then show the result in a message box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using dalsaTec.DocTien;

namespace Welvidor.ThietBi.Control.Sale
{
    public class ucl_TESTBOX : Welvidor.ThietBi.Control.ulc_Base
    {

        private TelsaRel.FENNERELLableX lbl_Title;
        private TelsaRel.FENNERELButtonX btn_Back;
        private TelsaRel.FENNERELButtonX btn_OpenLock;
        private TelsaRel.FENNERELButtonX btn_status;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private TelsaRel.AZICTC1FlexGrid _flex_Ngan;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.AZICTC1FlexGrid _flex_KichThuc;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private System.ComponentModel.IContainer components = null;

        public ucl_TESTBOX()
        {
            InitializeComponent();
            Set_event();

        }
        private void Set_event()
        {
            this.Load += new EventHandler(Ucl_TESTBOX_Load);
            this.btn_OpenLock.Click += new EventHandler(Btn_OpenLock_Click);
            this.btn_status.Click += new EventHandler(Btn_status_Click);
            this.btn_Back.Click += new EventHandler(Btn_Back_Click);
            this._flex_KichThuc.RowColChange += new EventHandler(_flex_KichThuc_RowColChange);

        }
        /// <summary>
        /// Runs on every row or column move in the type grid. The selected row's PK_ID becomes the
        /// LoaiNgan filter. Any exception is swallowed, so a failure before the assignment leaves
        /// the compartment grid as it was.
        /// </summary>
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            try
            {
                if (this._flex_KichThuc.Rows.Count == 0) return;
                var _PK_ThuMuc = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString();
                this._flex_Ngan.DataSource = Load_DataTable_Ngan_Tu( _PK_ThuMuc, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString());
            }
            catch { }
        }
        /// <summary>
        /// Builds a WHERE fragment and a column list for Diem_nganCmd.GetListDataSet. Quotes are
        /// doubled and null arguments become empty strings, so O'K is sent as 'O''K'. It returns
        /// null when no data set or no table comes back.
        /// </summary>
        public DataTable Load_DataTable_Ngan_Tu(string KichThuoc,string Diem)
        {
            int Lay_Top = 100;

            var _Where = " and FK_DiemID='" + (Diem ?? string.Empty).Replace("'", "''") + "' and LoaiNgan='" + (KichThuoc ?? string.Empty).Replace("'", "''") + "' order by MaNgan";
            var _Select = " top  " + Lay_Top.ToString() + " PK_ID,MaNgan,NoiDung";
            var data_Set = IDE_Web.AppCode.CmdKEEPS.Diem_nganCmd.GetListDataSet(_Where, _Select);
            if (data_Set == null || data_Set.Tables.Count == 0)
                return null;
            return data_Set.Tables[0];
        }

       
        private void Ucl_TESTBOX_Load(object sender, EventArgs e)
        {
            this._flex_KichThuc.DataSource = Load_DataTable_Kich_Thuoc_Tu();
        }

        private void Btn_Back_Click(object sender, EventArgs e)
        { ((frm_Main)this.ParentForm).AddControlToPalen(new ucl_Home(), false); }

        private void Btn_status_Click(object sender, EventArgs e)
        {
            byte[] textpass = new byte[3];
            try
            {
                var _Ngan = _flex_Ngan.Rows[_flex_Ngan.RowSel ]["MaNgan"].ToString();
                // MaNgan "2-15" gives panel 2 and no 15. A value without '-', a non-number or a
                // part above 255 throws, and the exception message is shown instead.
                byte no = Convert.ToByte(_Ngan.Split('-')[1]);
                byte panel = Convert.ToByte(_Ngan.Split('-')[0]);

                MessageBox.Show(KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(panel, no, ref textpass) + " Cod: " + textpass[0]);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void Btn_OpenLock_Click(object sender, EventArgs e)
        {
            // Rows.Fixed is 0, so an empty grid has no row to read.
            if (_flex_Ngan.Rows.Count == 0) return;
            // This is read before the try so that the catch can append the compartment code to the
            // error text.
            var _Ngan_Lay_Do = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
            try
            {
                byte[] textpass = new byte[3];


                byte no = Convert.ToByte(_Ngan_Lay_Do.Split('-')[1]);
                byte panel = Convert.ToByte(_Ngan_Lay_Do.Split('-')[0]);
                MessageBox.Show(KEEPING.AppCode.Cmd._epanel.PanelOpenClock(panel, no, ref textpass, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock) + "    -    " + textpass[0]);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message + Environment.NewLine + _Ngan_Lay_Do); }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The compartment grid keeps PK_ID and MaNgan as hidden columns and shows only NoiDung.
        /// The button handlers read MaNgan by name, so that column name must stay as it is.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_TESTBOX));
            this.lbl_Title = new TelsaRel.FENNERELLableX();
            this.btn_Back = new TelsaRel.FENNERELButtonX();
            this.btn_OpenLock = new TelsaRel.FENNERELButtonX();
            this.btn_status = new TelsaRel.FENNERELButtonX();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this._flex_Ngan = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this._flex_KichThuc = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel3.SuspendLayout();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).BeginInit();
            this.SuspendLayout();

            // lbl_Title
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;

            this.lbl_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Title.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(768, 38);
            this.lbl_Title.TabIndex = 3;
            this.lbl_Title.Text = "KIỂM TRA TỦ ";
            this.lbl_Title.TextAlignment = System.Drawing.StringAlignment.Center;
            // btn_Back
            this.btn_Back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Back.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Back.Location = new System.Drawing.Point(192, 79);
            this.btn_Back.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(237, 48);
            this.btn_Back.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_Back.TabIndex = 7;
            this.btn_Back.Text = "QUAY LẠI";
            // btn_OpenLock
            this.btn_OpenLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OpenLock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_OpenLock.Location = new System.Drawing.Point(192, 7);
            this.btn_OpenLock.Margin = new System.Windows.Forms.Padding(4);
            this.btn_OpenLock.Name = "btn_OpenLock";
            this.btn_OpenLock.Size = new System.Drawing.Size(142, 48);
            this.btn_OpenLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_OpenLock.TabIndex = 7;
            this.btn_OpenLock.Text = "Open lock";
            // btn_status
            this.btn_status.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_status.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_status.Location = new System.Drawing.Point(370, 7);
            this.btn_status.Margin = new System.Windows.Forms.Padding(4);
            this.btn_status.Name = "btn_status";
            this.btn_status.Size = new System.Drawing.Size(142, 48);
            this.btn_status.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_status.TabIndex = 6;
            this.btn_status.Text = "Read Status";
            // fennerelPanel3
            this.fennerelPanel3.Controls.Add(this.btn_OpenLock);
            this.fennerelPanel3.Controls.Add(this.btn_Back);
            this.fennerelPanel3.Controls.Add(this.btn_status);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel3.Location = new System.Drawing.Point(0, 878);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(768, 146);
            this.fennerelPanel3.TabIndex = 13;
            // fennerelPanel2
            this.fennerelPanel2.Controls.Add(this._flex_Ngan);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.fennerelPanel1);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 38);
            this.fennerelPanel2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(768, 840);
            this.fennerelPanel2.TabIndex = 14;
            // _flex_Ngan
            this._flex_Ngan.AllowEditing = false;
            this._flex_Ngan.AutoGenerateColumns = false;
            this._flex_Ngan.AutoResize = false;
            this._flex_Ngan.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this._flex_Ngan.ColumnInfo = "3,0,0,0,0,180,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"" +
    "MaNgan\";Visible:False;}\t2{Name:\"NoiDung\";}\t";
            this._flex_Ngan.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Ngan.ExtendLastCol = true;
            this._flex_Ngan.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_Ngan.IsShowFormSearch = true;
            this._flex_Ngan.Location = new System.Drawing.Point(528, 28);
            this._flex_Ngan.Name = "_flex_Ngan";
            this._flex_Ngan.Rows.DefaultSize = 36;
            this._flex_Ngan.Rows.Fixed = 0;
            this._flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Ngan.ShowCellLabels = true;
            this._flex_Ngan.ShowCursor = true;
            this._flex_Ngan.Size = new System.Drawing.Size(240, 812);
            this._flex_Ngan.StyleInfo = resources.GetString("_flex_Ngan.StyleInfo");
            this._flex_Ngan.TabIndex = 7;
            // fennerelLableX2
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;

            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.Location = new System.Drawing.Point(528, 0);
            this.fennerelLableX2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(240, 28);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "CHỌN NGĂN SỐ";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // fennerelPanel1
            this.fennerelPanel1.Controls.Add(this._flex_KichThuc);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(528, 840);
            this.fennerelPanel1.TabIndex = 0;
            // _flex_KichThuc
            this._flex_KichThuc.AllowEditing = false;
            this._flex_KichThuc.AutoGenerateColumns = false;
            this._flex_KichThuc.AutoResize = false;
            this._flex_KichThuc.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this._flex_KichThuc.ColumnInfo = resources.GetString("_flex_KichThuc.ColumnInfo");
            this._flex_KichThuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_KichThuc.ExtendLastCol = true;
            this._flex_KichThuc.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_KichThuc.IsShowFormSearch = true;
            this._flex_KichThuc.Location = new System.Drawing.Point(0, 28);
            this._flex_KichThuc.Name = "_flex_KichThuc";
            this._flex_KichThuc.Rows.DefaultSize = 41;
            this._flex_KichThuc.Rows.Fixed = 0;
            this._flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_KichThuc.ShowCellLabels = true;
            this._flex_KichThuc.ShowCursor = true;
            this._flex_KichThuc.Size = new System.Drawing.Size(528, 812);
            this._flex_KichThuc.StyleInfo = resources.GetString("_flex_KichThuc.StyleInfo");
            this._flex_KichThuc.TabIndex = 6;
            // fennerelLableX1
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;

            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(528, 28);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "CHỌN LẠI LOẠI NGĂN TỦ";
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // ucl_TESTBOX
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this.fennerelPanel3);
            this.Controls.Add(this.lbl_Title);
            this.Name = "ucl_TESTBOX";
            this.fennerelPanel3.ResumeLayout(false);
            this.fennerelPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
