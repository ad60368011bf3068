/*
 * Moves T_Giat records for one chosen employee between two grids. The left grid lists records with
 * TinhTrang 21 and the right grid lists those with TinhTrang 31, and both are reloaded whenever
 * the employee combo changes. The add button saves each selected left row with status 31, the
 * logged-in user's FK_DienID and a machine picked in a dialog, then copies the row to the right
 * table. The remove button resets each selected right row to status 21 with a direct update and
 * copies it back. Each grid has its own point combo, built from the distinct MaDiem values of its
 * loaded rows, which filters that grid's view and shows the point's address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using dalsaTec.Base;
using TALVONIA.KEEP.ETL.DMS;
using static IDE_Web.AppCode.CmdKEEPS;
namespace Welvidor.Giat.Xuong
{
    public class frm_NhanDoGiat : frm_Talmevia
    {
        private System.ComponentModel.IContainer components = null;

        public frm_NhanDoGiat()
        {
            InitializeComponent();
            // Handlers are attached only after InitializeComponent has created the controls they
            // subscribe to.
            set_event();
        }

        private void set_event()
        {
            this.Load += new EventHandler(frm_NhanDoGiat_Load);
            cbo_Sale.SelectedValueChanged += new EventHandler(cbo_Sale_SelectedValueChanged);
            cbo_sale_Diem.SelectedValueChanged += new EventHandler(cbo_sale_Diem_SelectedValueChanged);
            cbo_Diem.SelectedValueChanged += new EventHandler(cbo_Diem_SelectedValueChanged);
            
            btn_Remove.Click += new EventHandler(btn_Remove_Click);
            btn_Add.Click += new EventHandler(btn_Add_Click);
            
        }

        void btn_Add_Click(object sender, EventArgs e)
        {
            // A count of 1 means only the grid's fixed header row is left, so there is nothing to
            // move and no dialog opens.
            if (_flex_Sale.Rows.Count == 1) return;
            frm_Lg_May frm = new frm_Lg_May();
            frm.ShowDialog();
            // An empty PK_ID from the dialog means no machine was chosen, and nothing is saved.
            if (string.IsNullOrEmpty(frm.PK_ID)) return;
            ETL_Giat entity = new ETL_Giat();
            // Rows.Selected can hold several rows because the grid's SelectionMode is ListBox.
            foreach (C1.Win.C1FlexGrid.Row _r in _flex_Sale.Rows.Selected)
            {
                // The same entity object is reused for every row, and each pass replaces its Data
                // with the stored record before the four fields below overwrite it.
                entity.Data = Giatcmd.GetByID(_r["PK_ID"].ToString());
                entity.FK_XuongGiat = Convert.ToInt32(et_UserLogin.FK_DienID);
                entity.TinhTrang = 31;
                entity.NgayTT = DateTime.Now;
                entity.FK_MayID = Convert.ToInt32(frm.PK_ID);
                // Only a return value of 100 moves the row between grids; on any other result the
                // row stays in the left grid.
                if (ObjCmd.ExecuteObj(entity.Data, "sv_Edit_Giat") == 100)
                {
                    System.Data.DataRow[] _rs = ((System.Data.DataTable)_flex_Sale.DataSource).Select("PK_ID='" + entity.PK_ID + "'");
                    // ImportRow copies the matching source row into the right table, and the grid
                    // row is then removed from the left grid.
                    if (_rs.Length != 0) ((System.Data.DataTable)_flex_Xuong.DataSource).ImportRow(_rs[0]);
                    _flex_Sale.Rows.Remove(_r);
                }
            }
        }

        void btn_Remove_Click(object sender, EventArgs e)
        {
            
            string str = "update T_Giat set FK_XuongGiat=null, TinhTrang=21 where ";
            foreach (C1.Win.C1FlexGrid.Row _r in _flex_Xuong.Rows.Selected)
            {
                // The base text is copied on every pass, so each statement carries exactly one
                // PK_ID condition instead of piling them up.
                string _s = str;
                // Single quotes are doubled so the key stays one SQL string literal.
                _s += "PK_ID='" + _r["PK_ID"].ToString().Replace("'", "''") + "'";
                ObjCmd.ExecuteObj(_s);
                System.Data.DataRow[] _rs1 = ((System.Data.DataTable)_flex_Xuong.DataSource).Select("PK_ID='" + _r["PK_ID"].ToString() + "'");
                // The row moves back to the left table whether or not the update above changed
                // anything.
                if (_rs1.Length != 0) ((System.Data.DataTable)_flex_Sale.DataSource).ImportRow(_rs1[0]);
                _flex_Xuong.Rows.Remove(_r);
            }
        }

        void cbo_Diem_SelectedValueChanged(object sender, EventArgs e)
        {
            txt_DiaChi.Value = "";
            // Index 0 is the "Tất cả" placeholder, which has no address. For any other index, the
            // address is read from the table row at the same index, so the combo order must match
            // the table order.
            if (cbo_Diem.SelectedIndex > 0) txt_DiaChi.Value = ((System.Data.DataTable)cbo_Diem.DataSource).Rows[cbo_Diem.SelectedIndex]["DCDiem"].ToString();
            Xuong_Searching();
        }

        void cbo_sale_Diem_SelectedValueChanged(object sender, EventArgs e)
        {
            txt_Sale_DiaChi.Value = "";
            if (cbo_sale_Diem.SelectedIndex > 0) txt_Sale_DiaChi.Value = ((System.Data.DataTable)cbo_sale_Diem.DataSource).Rows[cbo_sale_Diem.SelectedIndex]["DCDiem"].ToString();
            Sale_Searching();
        }

        private void Xuong_Searching()
        {
            // "1=1" matches every row, so the placeholder choice clears the point filter.
            string _s = "1=1";
            if (cbo_Diem.SelectedIndex > 0) _s = "MaDiem='" + cbo_Diem.SelectedValue.ToString() + "'";
            try
            {
                ((System.Data.DataTable)_flex_Xuong.DataSource).DefaultView.RowFilter = _s;
            }
            catch { }
        }

        private void Sale_Searching()
        {
            string _s = "1=1";
            if (cbo_sale_Diem.SelectedIndex > 0) _s = "MaDiem='" + cbo_sale_Diem.SelectedValue.ToString() + "'";
            try
            {
                ((System.Data.DataTable)_flex_Sale.DataSource).DefaultView.RowFilter = _s;
            }
            catch { }
        }

        void cbo_Sale_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both grids depend on the same employee, so both are rebuilt together.
            load_data_2_filex_Sale();
            Xuong_Load_2_fiex();
        }

        void frm_NhanDoGiat_Load(object sender, EventArgs e)
        {
            load_data_2_cbo_Sale();
        }

        private void load_data_2_cbo_Sale()
        {
            // This is appended to the query's where clause, and the concatenation produces
            // RoleName='3'.
            string _where = " and RoleName='" + 3 + "' order by TenGoi";
            string _field = "PK_ID,DienThoai,TenGoi";
            System.Data.DataSet _ds = NhanViencmd.GetListDataSet(_where, _field);
            if (_ds == null || _ds.Tables.Count == 0) return;
            System.Data.DataRow _r = _ds.Tables[0].NewRow();
            _r["TenGoi"] = "Chọn";
            // The "Chọn" row at index 0 is what the grid loaders read as no employee selected
            // (SelectedIndex < 1).
            _ds.Tables[0].Rows.InsertAt(_r, 0);
            cbo_Sale.DataSource = _ds.Tables[0];
            cbo_Sale.ValueMember = "PK_ID";
            // The combo shows the phone number, while PK_ID is the value the loaders use as
            // FK_SaleID.
            cbo_Sale.DisplayMember = "DienThoai";
            cbo_Sale.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_Sale.Splits[0].DisplayColumns["TenGoi"].Width = 150;
            cbo_Sale.Splits[0].DisplayColumns["DienThoai"].Width = 120;
            cbo_Sale.DropDownWidth = 300;
            cbo_Sale.SelectedIndex = 0;
        }

        /// <summary>
        /// This clears the old rows and resets the point combo and address first, so choosing the
        /// placeholder employee leaves the left side empty.
        /// </summary>
        private void load_data_2_filex_Sale()
        {
            try
            {
                ((System.Data.DataTable)_flex_Sale.DataSource).Clear();
            }
            catch { }
            cbo_sale_Diem.DataSource = null;
            txt_Sale_DiaChi.Value = "";
            if (cbo_Sale.SelectedIndex < 1) return;
            string _where = " and T_Giat.TinhTrang=21 and T_Giat.FK_SaleID='" + cbo_Sale.SelectedValue.ToString().Replace("'", "''") + "'";
            System.Data.DataSet _ds = LOAD_DATA(_where, 14);
            if (_ds == null || _ds.Tables.Count == 0) return;
            _ds.Tables[0].DefaultView.RowFilter = "MaDiem is not null";
            // This builds a distinct MaDiem/DCDiem table from rows that have a point. For example,
            // MaDiem values A, A, B and null give rows A and B.
            System.Data.DataTable _dt = _ds.Tables[0].DefaultView.ToTable(true, "MaDiem", "DCDiem");            
            // The filter is reset, so the grid still shows rows whose MaDiem is null.
            _ds.Tables[0].DefaultView.RowFilter = " 1=1";
            _flex_Sale.DataSource = _ds.Tables[0];
            cbo_sale_Diem.DataSource = _dt;
            System.Data.DataRow _r = _dt.NewRow();
            _r["MaDiem"] = "Tất cả";
            // The placeholder goes in at index 0. In the example the combo becomes [Tất cả, A, B],
            // and picking index 2 filters on MaDiem='B'.
            _dt.Rows.InsertAt(_r, 0);
            cbo_sale_Diem.DisplayMember = cbo_sale_Diem.ValueMember = "MaDiem";            
            cbo_sale_Diem.Splits[0].DisplayColumns["MaDiem"].Width = 100;
            cbo_sale_Diem.Splits[0].DisplayColumns["DCDiem"].Width = 180;
            cbo_sale_Diem.DropDownWidth = 300;
            // Index 0 selects "Tất cả", so the grid starts unfiltered.
            cbo_sale_Diem.SelectedIndex = 0;
        }

        /// <summary>
        /// This mirrors load_data_2_filex_Sale for the right grid, loading records with status 31
        /// instead of 21.
        /// </summary>
        private void Xuong_Load_2_fiex()
        {
            try
            {
                ((System.Data.DataTable)_flex_Xuong.DataSource).Clear();
            }
            catch { }
            cbo_Diem.DataSource = null;
            txt_DiaChi.Value = "";
            if (cbo_Sale.SelectedIndex < 1) return;
            string _where = " and T_Giat.TinhTrang=31 and T_Giat.FK_SaleID='" + cbo_Sale.SelectedValue.ToString().Replace("'", "''") + "'";
            System.Data.DataSet _ds = LOAD_DATA(_where, 14);
            if (_ds == null || _ds.Tables.Count == 0) return;
            _ds.Tables[0].DefaultView.RowFilter = "MaDiem is not null";
            System.Data.DataTable _dt = _ds.Tables[0].DefaultView.ToTable(true, "MaDiem", "DCDiem");            
            // As on the left, the view filter is cleared after the distinct point list is taken,
            // so no rows stay hidden.
            _ds.Tables[0].DefaultView.RowFilter = " 1=1";
            _flex_Xuong.DataSource = _ds.Tables[0];
            cbo_Diem.DataSource = _dt;            
            System.Data.DataRow _r = _dt.NewRow();
            _r["MaDiem"] = "Tất cả";
            _dt.Rows.InsertAt(_r, 0);
            cbo_Diem.DisplayMember = cbo_Diem.ValueMember = "MaDiem";            
            cbo_Diem.Splits[0].DisplayColumns["MaDiem"].Width = 100;
            cbo_Diem.Splits[0].DisplayColumns["DCDiem"].Width = 180;
            cbo_Diem.DropDownWidth = 300;
            cbo_Diem.SelectedIndex = 0;
        }

        #region Entity

        #region WinForm Designer
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private C1.Win.C1List.C1Combo cbo_Sale;
        private DevComponents.DotNetBar.Bar bar1;
        private TelsaRel.AZICTC1TextBox txt_Sale_DiaChi;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private C1.Win.C1List.C1Combo cbo_sale_Diem;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.FENNERELButtonX btn_Remove;
        private TelsaRel.FENNERELButtonX btn_Add;
        /// <summary>
        /// Columns come from the ColumnInfo resource, because AutoGenerateColumns is false in the
        /// designer setup.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_Sale;
        private TelsaRel.FENNERELPanel fennerelPanel4;
        private TelsaRel.AZICTC1TextBox txt_DiaChi;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private C1.Win.C1List.C1Combo cbo_Diem;
        private DevComponents.DotNetBar.Bar bar2;
        private TelsaRel.AZICTC1FlexGrid _flex_Xuong;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the left panel with the employee and point filters over the left grid, a narrow
        /// middle panel with the add and remove buttons, and the right point filter over the right
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_NhanDoGiat));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this._flex_Sale = new TelsaRel.AZICTC1FlexGrid();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.txt_Sale_DiaChi = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.cbo_sale_Diem = new C1.Win.C1List.C1Combo();
            this.cbo_Sale = new C1.Win.C1List.C1Combo();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.btn_Remove = new TelsaRel.FENNERELButtonX();
            this.btn_Add = new TelsaRel.FENNERELButtonX();
            this.fennerelPanel4 = new TelsaRel.FENNERELPanel();
            this.txt_DiaChi = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.cbo_Diem = new C1.Win.C1List.C1Combo();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this._flex_Xuong = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Sale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sale_DiaChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_sale_Diem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            this.fennerelPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Diem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Xuong)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this._flex_Sale);
            this.fennerelPanel1.Controls.Add(this.bar1);
            this.fennerelPanel1.Controls.Add(this.fennerelPanel2);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(535, 729);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // _flex_Sale
            // 
            this._flex_Sale.AllowEditing = false;
            this._flex_Sale.AutoGenerateColumns = false;
            this._flex_Sale.AutoResize = false;
            this._flex_Sale.ColumnInfo = resources.GetString("_flex_Sale.ColumnInfo");
            this._flex_Sale.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Sale.ExtendLastCol = true;
            this._flex_Sale.IsShowFormSearch = true;
            this._flex_Sale.Location = new System.Drawing.Point(0, 100);
            this._flex_Sale.Name = "_flex_Sale";
            this._flex_Sale.Rows.DefaultSize = 22;
            this._flex_Sale.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_Sale.ShowCellLabels = true;
            this._flex_Sale.ShowCursor = true;
            this._flex_Sale.Size = new System.Drawing.Size(535, 604);
            this._flex_Sale.StyleInfo = resources.GetString("_flex_Sale.StyleInfo");
            this._flex_Sale.TabIndex = 2;
            this._flex_Sale.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Left;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Location = new System.Drawing.Point(0, 704);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(535, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.txt_Sale_DiaChi);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel2.Controls.Add(this.cbo_sale_Diem);
            this.fennerelPanel2.Controls.Add(this.cbo_Sale);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(535, 100);
            this.fennerelPanel2.TabIndex = 0;
            // 
            // txt_Sale_DiaChi
            // 
            this.txt_Sale_DiaChi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_Sale_DiaChi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Sale_DiaChi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Sale_DiaChi.Location = new System.Drawing.Point(243, 61);
            this.txt_Sale_DiaChi.Name = "txt_Sale_DiaChi";
            this.txt_Sale_DiaChi.Size = new System.Drawing.Size(273, 20);
            this.txt_Sale_DiaChi.TabIndex = 10;
            this.txt_Sale_DiaChi.Tag = null;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Location = new System.Drawing.Point(199, 61);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(39, 15);
            this.fennerelLableX3.TabIndex = 9;
            this.fennerelLableX3.Text = "Địa chỉ:";
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(11, 58);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(28, 15);
            this.fennerelLableX2.TabIndex = 9;
            this.fennerelLableX2.Text = "Điểm";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(11, 21);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(55, 15);
            this.fennerelLableX1.TabIndex = 9;
            this.fennerelLableX1.Text = "Nhân viên:";
            // 
            // cbo_sale_Diem
            // 
            this.cbo_sale_Diem.AddItemSeparator = ';';
            this.cbo_sale_Diem.AutoCompletion = true;
            this.cbo_sale_Diem.AutoDropDown = true;
            this.cbo_sale_Diem.Caption = "";
            this.cbo_sale_Diem.CaptionHeight = 17;
            this.cbo_sale_Diem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_sale_Diem.ColumnCaptionHeight = 17;
            this.cbo_sale_Diem.ColumnFooterHeight = 17;
            this.cbo_sale_Diem.ColumnHeaders = false;
            this.cbo_sale_Diem.ContentHeight = 15;
            this.cbo_sale_Diem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_sale_Diem.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.FollowControlBorderAndSource;
            this.cbo_sale_Diem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_sale_Diem.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_sale_Diem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_sale_Diem.EditorHeight = 15;
            this.cbo_sale_Diem.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_sale_Diem.Images"))));
            this.cbo_sale_Diem.ItemHeight = 15;
            this.cbo_sale_Diem.Location = new System.Drawing.Point(72, 58);
            this.cbo_sale_Diem.MatchEntryTimeout = ((long)(2000));
            this.cbo_sale_Diem.MaxDropDownItems = ((short)(11));
            this.cbo_sale_Diem.MaxLength = 32767;
            this.cbo_sale_Diem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_sale_Diem.Name = "cbo_sale_Diem";
            this.cbo_sale_Diem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_sale_Diem.Size = new System.Drawing.Size(117, 21);
            this.cbo_sale_Diem.TabIndex = 8;
            this.cbo_sale_Diem.Text = "c1Combo1";
            this.cbo_sale_Diem.PropBag = resources.GetString("cbo_sale_Diem.PropBag");
            // 
            // cbo_Sale
            // 
            this.cbo_Sale.AddItemSeparator = ';';
            this.cbo_Sale.AutoCompletion = true;
            this.cbo_Sale.AutoDropDown = true;
            this.cbo_Sale.Caption = "";
            this.cbo_Sale.CaptionHeight = 17;
            this.cbo_Sale.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Sale.ColumnCaptionHeight = 17;
            this.cbo_Sale.ColumnFooterHeight = 17;
            this.cbo_Sale.ColumnHeaders = false;
            this.cbo_Sale.ContentHeight = 15;
            this.cbo_Sale.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Sale.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.FollowControlBorderAndSource;
            this.cbo_Sale.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Sale.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Sale.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Sale.EditorHeight = 15;
            this.cbo_Sale.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Sale.Images"))));
            this.cbo_Sale.ItemHeight = 15;  
            this.cbo_Sale.Location = new System.Drawing.Point(72, 18);
            this.cbo_Sale.MatchEntryTimeout = ((long)(2000));
            this.cbo_Sale.MaxDropDownItems = ((short)(11));
            this.cbo_Sale.MaxLength = 32767;
            this.cbo_Sale.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Sale.Name = "cbo_Sale";
            this.cbo_Sale.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Sale.Size = new System.Drawing.Size(183, 21);
            this.cbo_Sale.TabIndex = 8;
            this.cbo_Sale.Text = "c1Combo1";
            this.cbo_Sale.PropBag = resources.GetString("cbo_Sale.PropBag");
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this.btn_Remove);
            this.fennerelPanel3.Controls.Add(this.btn_Add);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel3.Location = new System.Drawing.Point(535, 0);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(51, 729);
            this.fennerelPanel3.TabIndex = 1;
            // 
            // btn_Remove
            // 
            this.btn_Remove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Remove.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Remove.Image = ((System.Drawing.Image)(resources.GetObject("btn_Remove.Image")));
            this.btn_Remove.Location = new System.Drawing.Point(0, 305);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(51, 27);
            this.btn_Remove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Remove.TabIndex = 0;
            // 
            // btn_Add
            // 
            this.btn_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Add.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.Image")));
            this.btn_Add.Location = new System.Drawing.Point(0, 265);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(48, 27);
            this.btn_Add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Add.TabIndex = 0;
            // 
            // fennerelPanel4
            // 
            this.fennerelPanel4.Controls.Add(this.txt_DiaChi);
            this.fennerelPanel4.Controls.Add(this.fennerelLableX4);
            this.fennerelPanel4.Controls.Add(this.fennerelLableX5);
            this.fennerelPanel4.Controls.Add(this.cbo_Diem);
            this.fennerelPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel4.Location = new System.Drawing.Point(586, 0);
            this.fennerelPanel4.Name = "fennerelPanel4";
            this.fennerelPanel4.Size = new System.Drawing.Size(422, 63);
            this.fennerelPanel4.TabIndex = 2;
            // 
            // txt_DiaChi
            // 
            this.txt_DiaChi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_DiaChi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DiaChi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DiaChi.Location = new System.Drawing.Point(63, 33);
            this.txt_DiaChi.Name = "txt_DiaChi";
            this.txt_DiaChi.Size = new System.Drawing.Size(327, 20);
            this.txt_DiaChi.TabIndex = 10;
            this.txt_DiaChi.Tag = null;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Location = new System.Drawing.Point(18, 33);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(39, 15);
            this.fennerelLableX4.TabIndex = 9;
            this.fennerelLableX4.Text = "Địa chỉ:";
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.AutoSize = true;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(18, 12);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(28, 15);
            this.fennerelLableX5.TabIndex = 9;
            this.fennerelLableX5.Text = "Điểm";
            // 
            // cbo_Diem
            // 
            this.cbo_Diem.AddItemSeparator = ';';
            this.cbo_Diem.AutoCompletion = true;
            this.cbo_Diem.AutoDropDown = true;
            this.cbo_Diem.Caption = "";
            this.cbo_Diem.CaptionHeight = 17;
            this.cbo_Diem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Diem.ColumnCaptionHeight = 17;
            this.cbo_Diem.ColumnFooterHeight = 17;
            this.cbo_Diem.ColumnHeaders = false;
            this.cbo_Diem.ContentHeight = 15;
            this.cbo_Diem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Diem.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.FollowControlBorderAndSource;
            this.cbo_Diem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Diem.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Diem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Diem.EditorHeight = 15;
            this.cbo_Diem.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Diem.Images"))));
            this.cbo_Diem.ItemHeight = 15;
            this.cbo_Diem.Location = new System.Drawing.Point(52, 6);
            this.cbo_Diem.MatchEntryTimeout = ((long)(2000));
            this.cbo_Diem.MaxDropDownItems = ((short)(11));
            this.cbo_Diem.MaxLength = 32767;
            this.cbo_Diem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Diem.Name = "cbo_Diem";
            this.cbo_Diem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Diem.Size = new System.Drawing.Size(117, 21);
            this.cbo_Diem.TabIndex = 8;
            this.cbo_Diem.Text = "c1Combo2";
            this.cbo_Diem.PropBag = resources.GetString("cbo_Diem.PropBag");
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Location = new System.Drawing.Point(586, 704);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(422, 25);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 3;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // _flex_Xuong
            // 
            this._flex_Xuong.AllowEditing = false;
            this._flex_Xuong.AutoGenerateColumns = false;
            this._flex_Xuong.AutoResize = false;
            this._flex_Xuong.ColumnInfo = resources.GetString("_flex_Xuong.ColumnInfo");
            this._flex_Xuong.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Xuong.ExtendLastCol = true;
            this._flex_Xuong.IsShowFormSearch = true;
            this._flex_Xuong.Location = new System.Drawing.Point(586, 63);
            this._flex_Xuong.Name = "_flex_Xuong";
            this._flex_Xuong.Rows.DefaultSize = 22;
            this._flex_Xuong.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_Xuong.ShowCellLabels = true;
            this._flex_Xuong.ShowCursor = true;
            this._flex_Xuong.Size = new System.Drawing.Size(422, 641);
            this._flex_Xuong.StyleInfo = resources.GetString("_flex_Xuong.StyleInfo");
            this._flex_Xuong.TabIndex = 4;
            this._flex_Xuong.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            // 
            // frm_NhanDoGiat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this._flex_Xuong);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.fennerelPanel4);
            this.Controls.Add(this.fennerelPanel3);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_NhanDoGiat";
            this.Text = "NHẬN ĐỒ GIẶT TỪ SALE";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Sale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            this.fennerelPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sale_DiaChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_sale_Diem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            this.fennerelPanel4.ResumeLayout(false);
            this.fennerelPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Diem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Xuong)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
