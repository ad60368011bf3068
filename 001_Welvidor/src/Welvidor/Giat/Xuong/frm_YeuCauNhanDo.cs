/*
 * Assigns rows of T_Giat to a staff member chosen in cbo_Sale and takes them back off. The upper
 * grid _flex shows rows with no FK_SaleID, filtered by cbo_Quan and cbo_Phuong. The lower grid
 * _flex_Sale shows rows already assigned to the selected staff member, filtered by cbo_Sale_Quan
 * and cbo_Sale_Phuong. On Load the staff combo and both Quan combos are filled. A Quan change
 * refills its paired Phuong combo and reloads its grid. Add and Remove update FK_SaleID one
 * selected row at a time and drop each row from the grid it came from.
 */
namespace Welvidor.Giat.Xuong
{
    using dalsaTec.Base;
    using System;
    using System.Windows.Forms;
    using IDE_Web.AppCode;
    using System.Data;
    using TelsaRel;
    using DevComponents.DotNetBar;

    /// <summary>
    /// Each combo's index 0 is a placeholder row inserted by its loader, so the code treats only
    /// SelectedIndex &gt; 0 as a real filter or choice.
    /// </summary>
    public class frm_YeuCauNhanDo : frm_Talmevia
    {
        private FENNERELPanel fennerelPanel1;
        private Bar bar1;
        private FENNERELLableX fennerelLableX2;
        private FENNERELLableX fennerelLableX1;
        private C1.Win.C1List.C1Combo cbo_Quan;
        private C1.Win.C1List.C1Combo cbo_Phuong;
        /// <summary>
        /// Lower grid, bound to rows whose FK_SaleID equals the value selected in cbo_Sale.
        /// </summary>
        private AZICTC1FlexGrid _flex_Sale;
        private FENNERELPanel fennerelPanel2;
        private FENNERELLableX fennerelLableX3;
        private FENNERELLableX fennerelLableX5;
        private FENNERELLableX fennerelLableX4;
        private C1.Win.C1List.C1Combo cbo_Sale;
        private C1.Win.C1List.C1Combo cbo_Sale_Quan;
        private C1.Win.C1List.C1Combo cbo_Sale_Phuong;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txt_Sale_Sear;
        private FENNERELButtonX btn_Remove;
        private FENNERELButtonX btn_Add;
        private Bar bar2;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem txt_Sear;
        /// <summary>
        /// Upper grid, bound to rows whose FK_SaleID is null.
        /// </summary>
        private AZICTC1FlexGrid _flex;
        private FENNERELButtonX btn_Colse;
        private System.ComponentModel.IContainer components = null;

        public frm_YeuCauNhanDo()
        {
            // Controls must exist before set_event attaches handlers to them, so this call comes
            // first.
            this.InitializeComponent();
            this.set_event();
        }

        private void set_event()
        {
            this.btn_Colse.Click += new EventHandler(this.btn_Colse_Click);
            this.Load += new EventHandler(this.frm_YeuCauNhanDo_Load);
            this.cbo_Quan.SelectedValueChanged += new EventHandler(this.cbo_Quan_SelectedValueChanged);
            this.cbo_Sale_Quan.SelectedValueChanged += new EventHandler(this.cbo_Sale_Quan_SelectedValueChanged);
            this.cbo_Phuong.SelectedValueChanged += new EventHandler(this.cbo_Phuong_SelectedValueChanged);
            this.cbo_Sale_Phuong.SelectedValueChanged += new EventHandler(this.cbo_Sale_Phuong_SelectedValueChanged);
            this.cbo_Sale.SelectedValueChanged += new EventHandler(this.cbo_Sale_SelectedValueChanged);
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Remove.Click += new EventHandler(this.btn_Remove_Click);

        }

        private void cbo_Sale_SelectedValueChanged(object sender, EventArgs e)
        {
            load_data_2_felx_Sale();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Nulls FK_SaleID with one UPDATE per selected row, each keyed by that row's PK_ID.
            string cmd = "update T_Giat set FK_SaleID= null where ";
            foreach (C1.Win.C1FlexGrid.Row row in this._flex_Sale.Rows.Selected)
            {
                // Single quotes are doubled before the value goes into a SQL literal, e.g. O'Neil
                // becomes O''Neil.
                string temp = "PK_ID='" + row["PK_ID"].ToString().Replace("'", "''") + "'";
                temp = cmd + temp;
                CmdKEEPS.ObjCmd.ExecuteObj(temp);
                // The row leaves _flex_Sale only on screen. _flex is not reloaded here, so the row
                // shows there only after a later load_data_2_felx.
                this._flex_Sale.Rows.Remove(row);
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Index 0 is the "Chọn" placeholder with no PK_ID and -1 means nothing is chosen, so
            // both cases stop before any UPDATE.
            if (this.cbo_Sale.SelectedIndex < 1) return;
            // The staff value is built into the SET clause once and reused for every selected row.
            string cmd = "update T_Giat set FK_SaleID='"+this.cbo_Sale.SelectedValue .ToString ().Replace("'", "''")+ "' where ";
            foreach (C1.Win.C1FlexGrid.Row row in this._flex.Rows.Selected) {
                string temp = "PK_ID='" + row["PK_ID"].ToString().Replace("'", "''") + "'";
                temp=cmd + temp;
                CmdKEEPS.ObjCmd.ExecuteObj(temp);
                // Added rows disappear from _flex, but _flex_Sale is not reloaded here.
                this._flex.Rows.Remove(row);
            }
        }

        private void cbo_Sale_Phuong_SelectedValueChanged(object sender, EventArgs e)
        {
            load_data_2_felx_Sale();
        }

        private void cbo_Phuong_SelectedValueChanged(object sender, EventArgs e)
        {
            load_data_2_felx();
        }

        private void cbo_Sale_Quan_SelectedValueChanged(object sender, EventArgs e)
        {
            string pk = string.Empty;
            // With the placeholder chosen, pk stays empty, so load_data_2_cbo_Phuong only unbinds
            // cbo_Sale_Phuong and returns.
            if (this.cbo_Sale_Quan.SelectedIndex > 0) pk = this.cbo_Sale_Quan.SelectedValue.ToString();
            this.load_data_2_cbo_Phuong(this.cbo_Sale_Phuong, pk);
            load_data_2_felx_Sale();
        }

        private void cbo_Quan_SelectedValueChanged(object sender, EventArgs e)
        {
            string pk = string.Empty;
            // Same pairing as the sale side: an empty pk clears cbo_Phuong, and load_data_2_felx
            // then filters on FK_SaleID only.
            if (this.cbo_Quan.SelectedIndex > 0) pk = this.cbo_Quan.SelectedValue.ToString();
            this.load_data_2_cbo_Phuong(this.cbo_Phuong, pk);
            load_data_2_felx();
        }

        private void frm_YeuCauNhanDo_Load(object sender, EventArgs e)
        {
            // cbo_Sale is filled before the Quan combos. Any sale-grid reload reached through
            // their change handlers then reads a populated cbo_Sale.
            load_data_2_cbo_Sale();
            this.load_data_2_cbo_Quan();
        }

        private void btn_Colse_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        #region load_data
        /// <summary>
        /// The staff query keeps RoleName '3', sorted by TenGoi. The dropdown shows TenGoi and
        /// DienThoai, while the edit box shows DienThoai.
        /// </summary>
        private void load_data_2_cbo_Sale()
        {
            string cmd = " and RoleName='3' order by TenGoi";
            string collumns = "PK_ID,DienThoai,TenGoi";
            DataSet ds = CmdKEEPS.NhanViencmd.GetListDataSet(cmd, collumns );
            if (ds == null || ds.Tables.Count == 0) return;
            DataRow row = ds.Tables[0].NewRow();
            // The placeholder row gets only TenGoi, so its PK_ID is left unset.
            row["TenGoi"] = "Chọn";
            ds.Tables[0].Rows.InsertAt(row, 0);
            this.cbo_Sale.DataSource = ds.Tables[0];
            this.cbo_Sale.ValueMember = "PK_ID";
            this.cbo_Sale.DisplayMember = "DienThoai";
            this.cbo_Sale.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            this.cbo_Sale.Splits[0].DisplayColumns["TenGoi"].Width = 150;
            this.cbo_Sale.Splits[0].DisplayColumns["DienThoai"].Width = 120;
            this.cbo_Sale.DropDownWidth = 300;
            this.cbo_Sale.SelectedIndex = 0;
        }

        private void load_data_2_cbo_Quan()
        {
            string cmd = " and T_Giat.TinhTrang='30'";
            // Quan list comes from LOAD_DATA mode 11 with TinhTrang '30'. The same condition
            // limits the Phuong lists in mode 12.
            DataSet ds = this.LOAD_DATA(cmd, 11);
            if (ds == null || ds.Tables.Count == 0) return;
            DataRow row = ds.Tables[0].NewRow();
            row["NoiDung"] = "Chọn Quận";
            ds.Tables[0].Rows.InsertAt(row, 0);
            this.cbo_Quan.DataSource = ds.Tables[0];
            this.cbo_Quan.DisplayMember = "NoiDung";
            this.cbo_Quan.ValueMember = "PK_ID";
            this.cbo_Quan.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            this.cbo_Quan.Splits[0].DisplayColumns["NoiDung"].Width = this.cbo_Quan.Width - 20;
            this.cbo_Quan.DropDownWidth = this.cbo_Quan.Width;
            this.cbo_Quan.SelectedIndex = 0;
            //sale_ list 
            this.cbo_Sale_Quan.DataSource = ds.Tables[0].Copy();
            this.cbo_Sale_Quan.DisplayMember = "NoiDung";
            this.cbo_Sale_Quan.ValueMember = "PK_ID";
            this.cbo_Sale_Quan.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            this.cbo_Sale_Quan.Splits[0].DisplayColumns["NoiDung"].Width = this.cbo_Sale_Quan.Width - 20;
            this.cbo_Sale_Quan.DropDownWidth = this.cbo_Sale_Quan.Width;
            this.cbo_Sale_Quan.SelectedIndex = 0;

        }

        private void load_data_2_felx()
        {
            // When no table is bound yet, the cast yields null, the Clear call throws, and the
            // empty catch lets the reload go on.
            try
            {
                (this._flex.DataSource as DataTable).Clear();
            }
            catch
            {
            }
            // Conditions are added with AND, so choosing both Quan and Phuong narrows the list to
            // rows matching both.
            string cmd = " and T_Giat.FK_SaleID is null ";
            if (this.cbo_Quan.SelectedIndex > 0) cmd =cmd + " and T_Giat.FK_Quan='" + this.cbo_Quan.SelectedValue.ToString().Replace("'", "''") + "'";
            if (this.cbo_Phuong.SelectedIndex > 0) cmd = cmd+ " and T_Giat.FK_Phuong='" + this.cbo_Phuong.SelectedValue.ToString().Replace("'", "''") + "'";
           
            // If LOAD_DATA returns nothing, the grid keeps the table cleared above and shows no
            // rows.
            DataSet ds = this.LOAD_DATA(cmd, 13);
            if (ds == null || ds.Tables.Count == 0) return;
            this._flex.DataSource = ds.Tables[0];
        }

        private void load_data_2_felx_Sale()
        {
            try
            {
                (this._flex_Sale.DataSource as DataTable).Clear();
            }
            catch
            {
            }
            // Without a real staff choice the lower grid is left empty after the Clear above.
            if (this.cbo_Sale.SelectedIndex < 1) return;
            string cmd = " and T_Giat.FK_SaleID ='" + this.cbo_Sale.SelectedValue.ToString().Replace("'", "''") + "'";
            if (this.cbo_Sale_Quan.SelectedIndex > 0) cmd =cmd + " and T_Giat.FK_Quan='" + this.cbo_Sale_Quan.SelectedValue.ToString().Replace("'", "''") + "'";
            if (this.cbo_Sale_Phuong.SelectedIndex > 0) cmd = cmd+ " and T_Giat.FK_Phuong='" + this.cbo_Sale_Phuong.SelectedValue.ToString().Replace("'", "''") + "'";
           
            DataSet ds = this.LOAD_DATA(cmd, 13);
            if (ds == null || ds.Tables.Count == 0) return;
            this._flex_Sale.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// Refills the given Phuong combo from the Quan key i_Quan; an empty key leaves the combo
        /// unbound.
        /// </summary>
        private void load_data_2_cbo_Phuong(C1.Win.C1List.C1Combo i_Cob, string i_Quan)
        {
            // Unbinding first means a failed or empty load leaves no stale wards from the previous
            // Quan.
            i_Cob.DataSource = null;
            if (string.IsNullOrEmpty(i_Quan)) return;
            // Wards are read from T_Module rows whose FK_ParentID is the chosen Quan key.
            string cmd = " and T_Giat.TinhTrang='30' and T_Module.FK_ParentID='" + i_Quan.Replace("'", "''") + "'";
            DataSet ds = this.LOAD_DATA(cmd, 12);
            if (ds == null || ds.Tables.Count == 0) return;
            DataRow row = ds.Tables[0].NewRow();
            row["NoiDung"] = "Chọn phường";
            ds.Tables[0].Rows.InsertAt(row, 0);
            i_Cob.DataSource = ds.Tables[0];
            i_Cob.DisplayMember = "NoiDung";
            i_Cob.ValueMember = "PK_ID";
            i_Cob.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            i_Cob.Splits[0].DisplayColumns["NoiDung"].Width = i_Cob.Width - 20;
            i_Cob.DropDownWidth = i_Cob.Width - 20;
            // Selecting the "Chọn phường" placeholder leaves the grid's Phuong filter off until
            // the user picks a ward.
            i_Cob.SelectedIndex = 0;
        }

        #endregion load_data
       
        #region Dispose

        /// <summary>
        /// Disposes designer components only when called with disposing true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// Only _flex fills the form; the panels, bars and _flex_Sale dock to top or bottom around
        /// it, so only the upper grid grows when the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_YeuCauNhanDo));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.cbo_Quan = new C1.Win.C1List.C1Combo();
            this.cbo_Phuong = new C1.Win.C1List.C1Combo();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txt_Sale_Sear = new DevComponents.DotNetBar.TextBoxItem();
            this._flex_Sale = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.btn_Remove = new TelsaRel.FENNERELButtonX();
            this.btn_Add = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.cbo_Sale = new C1.Win.C1List.C1Combo();
            this.cbo_Sale_Quan = new C1.Win.C1List.C1Combo();
            this.cbo_Sale_Phuong = new C1.Win.C1List.C1Combo();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.txt_Sear = new DevComponents.DotNetBar.TextBoxItem();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Quan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Phuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Sale)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale_Quan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale_Phuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.btn_Colse);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel1.Controls.Add(this.cbo_Quan);
            this.fennerelPanel1.Controls.Add(this.cbo_Phuong);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(1008, 39);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Colse.Image = ((System.Drawing.Image)(resources.GetObject("btn_Colse.Image")));
            this.btn_Colse.Location = new System.Drawing.Point(652, 4);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(93, 29);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Colse.TabIndex = 8;
            this.btn_Colse.Text = "Đóng";
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(239, 12);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(43, 15);
            this.fennerelLableX2.TabIndex = 7;
            this.fennerelLableX2.Text = "Phường:";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(12, 12);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(32, 15);
            this.fennerelLableX1.TabIndex = 7;
            this.fennerelLableX1.Text = "Quận:";
            // 
            // cbo_Quan
            // 
            this.cbo_Quan.AddItemSeparator = ';';
            this.cbo_Quan.AutoCompletion = true;
            this.cbo_Quan.AutoDropDown = true;
            this.cbo_Quan.Caption = "";
            this.cbo_Quan.CaptionHeight = 17;
            this.cbo_Quan.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Quan.ColumnCaptionHeight = 17;
            this.cbo_Quan.ColumnFooterHeight = 17;
            this.cbo_Quan.ColumnHeaders = false;
            this.cbo_Quan.ContentHeight = 15;
            this.cbo_Quan.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Quan.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.AutoDetect;
            this.cbo_Quan.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Quan.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Quan.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Quan.EditorHeight = 15;
            this.cbo_Quan.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Quan.Images"))));
            this.cbo_Quan.ItemHeight = 15;
            this.cbo_Quan.Location = new System.Drawing.Point(50, 12);
            this.cbo_Quan.MatchEntryTimeout = ((long)(2000));
            this.cbo_Quan.MaxDropDownItems = ((short)(11));
            this.cbo_Quan.MaxLength = 32767;
            this.cbo_Quan.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Quan.Name = "cbo_Quan";
            this.cbo_Quan.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Quan.Size = new System.Drawing.Size(183, 21);
            this.cbo_Quan.TabIndex = 0;
            this.cbo_Quan.Text = "c1Combo1";
            this.cbo_Quan.PropBag = resources.GetString("cbo_Quan.PropBag");
            // 
            // cbo_Phuong
            // 
            this.cbo_Phuong.AddItemSeparator = ';';
            this.cbo_Phuong.AutoCompletion = true;
            this.cbo_Phuong.AutoDropDown = true;
            this.cbo_Phuong.Caption = "";
            this.cbo_Phuong.CaptionHeight = 17;
            this.cbo_Phuong.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Phuong.ColumnCaptionHeight = 17;
            this.cbo_Phuong.ColumnFooterHeight = 17;
            this.cbo_Phuong.ColumnHeaders = false;
            this.cbo_Phuong.ContentHeight = 15;
            this.cbo_Phuong.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Phuong.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.AutoDetect;
            this.cbo_Phuong.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Phuong.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Phuong.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Phuong.EditorHeight = 15;
            this.cbo_Phuong.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Phuong.Images"))));
            this.cbo_Phuong.ItemHeight = 15;
            this.cbo_Phuong.Location = new System.Drawing.Point(288, 12);
            this.cbo_Phuong.MatchEntryTimeout = ((long)(2000));
            this.cbo_Phuong.MaxDropDownItems = ((short)(11));
            this.cbo_Phuong.MaxLength = 32767;
            this.cbo_Phuong.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Phuong.Name = "cbo_Phuong";
            this.cbo_Phuong.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Phuong.Size = new System.Drawing.Size(231, 21);
            this.cbo_Phuong.TabIndex = 1;
            this.cbo_Phuong.Text = "c1Combo1";
            this.cbo_Phuong.PropBag = resources.GetString("cbo_Phuong.PropBag");
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.txt_Sale_Sear});
            this.bar1.Location = new System.Drawing.Point(0, 705);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1008, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Tìm kiếm";
            // 
            // txt_Sale_Sear
            // 
            this.txt_Sale_Sear.Name = "txt_Sale_Sear";
            this.txt_Sale_Sear.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Sale_Sear.TextBoxWidth = 250;
            this.txt_Sale_Sear.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // _flex_Sale
            // 
            this._flex_Sale.AllowEditing = false;
            this._flex_Sale.AutoGenerateColumns = false;
            this._flex_Sale.AutoResize = false;
            this._flex_Sale.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Sale.ColumnInfo = resources.GetString("_flex_Sale.ColumnInfo");
            this._flex_Sale.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._flex_Sale.ExtendLastCol = true;
            this._flex_Sale.IsShowFormSearch = true;
            this._flex_Sale.Location = new System.Drawing.Point(0, 444);
            this._flex_Sale.Name = "_flex_Sale";
            this._flex_Sale.Rows.DefaultSize = 22;
            this._flex_Sale.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_Sale.ShowCellLabels = true;
            this._flex_Sale.ShowCursor = true;
            this._flex_Sale.Size = new System.Drawing.Size(1008, 261);
            this._flex_Sale.StyleInfo = resources.GetString("_flex_Sale.StyleInfo");
            this._flex_Sale.TabIndex = 2;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.btn_Remove);
            this.fennerelPanel2.Controls.Add(this.btn_Add);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX5);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX4);
            this.fennerelPanel2.Controls.Add(this.cbo_Sale);
            this.fennerelPanel2.Controls.Add(this.cbo_Sale_Quan);
            this.fennerelPanel2.Controls.Add(this.cbo_Sale_Phuong);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 390);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(1008, 54);
            this.fennerelPanel2.TabIndex = 0;
            // 
            // btn_Remove
            // 
            this.btn_Remove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Remove.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Remove.Image = ((System.Drawing.Image)(resources.GetObject("btn_Remove.Image")));
            this.btn_Remove.Location = new System.Drawing.Point(917, 16);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(57, 27);
            this.btn_Remove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Remove.TabIndex = 4;
            // 
            // btn_Add
            // 
            this.btn_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.Image")));
            this.btn_Add.Location = new System.Drawing.Point(833, 16);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(62, 27);
            this.btn_Add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Add.TabIndex = 3;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Location = new System.Drawing.Point(529, 16);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(43, 15);
            this.fennerelLableX3.TabIndex = 7;
            this.fennerelLableX3.Text = "Phường:";
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.AutoSize = true;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(12, 16);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(94, 15);
            this.fennerelLableX5.TabIndex = 7;
            this.fennerelLableX5.Text = "Nhân viên đi nhận:";
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Location = new System.Drawing.Point(302, 16);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(32, 15);
            this.fennerelLableX4.TabIndex = 7;
            this.fennerelLableX4.Text = "Quận:";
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
            this.cbo_Sale.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.AutoDetect;
            this.cbo_Sale.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Sale.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Sale.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Sale.EditorHeight = 15;
            this.cbo_Sale.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Sale.Images"))));
            this.cbo_Sale.ItemHeight = 15;
            this.cbo_Sale.Location = new System.Drawing.Point(112, 16);
            this.cbo_Sale.MatchEntryTimeout = ((long)(2000));
            this.cbo_Sale.MaxDropDownItems = ((short)(11));
            this.cbo_Sale.MaxLength = 32767;
            this.cbo_Sale.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Sale.Name = "cbo_Sale";
            this.cbo_Sale.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Sale.Size = new System.Drawing.Size(183, 21);
            this.cbo_Sale.TabIndex = 0;
            this.cbo_Sale.Text = "c1Combo2";
            this.cbo_Sale.PropBag = resources.GetString("cbo_Sale.PropBag");
            // 
            // cbo_Sale_Quan
            // 
            this.cbo_Sale_Quan.AddItemSeparator = ';';
            this.cbo_Sale_Quan.AutoCompletion = true;
            this.cbo_Sale_Quan.AutoDropDown = true;
            this.cbo_Sale_Quan.Caption = "";
            this.cbo_Sale_Quan.CaptionHeight = 17;
            this.cbo_Sale_Quan.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Sale_Quan.ColumnCaptionHeight = 17;
            this.cbo_Sale_Quan.ColumnFooterHeight = 17;
            this.cbo_Sale_Quan.ColumnHeaders = false;
            this.cbo_Sale_Quan.ContentHeight = 15;
            this.cbo_Sale_Quan.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Sale_Quan.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.AutoDetect;
            this.cbo_Sale_Quan.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Sale_Quan.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Sale_Quan.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Sale_Quan.EditorHeight = 15;
            this.cbo_Sale_Quan.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Sale_Quan.Images"))));
            this.cbo_Sale_Quan.ItemHeight = 15;
            this.cbo_Sale_Quan.Location = new System.Drawing.Point(340, 16);
            this.cbo_Sale_Quan.MatchEntryTimeout = ((long)(2000));
            this.cbo_Sale_Quan.MaxDropDownItems = ((short)(11));
            this.cbo_Sale_Quan.MaxLength = 32767;
            this.cbo_Sale_Quan.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Sale_Quan.Name = "cbo_Sale_Quan";
            this.cbo_Sale_Quan.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Sale_Quan.Size = new System.Drawing.Size(183, 21);
            this.cbo_Sale_Quan.TabIndex = 1;
            this.cbo_Sale_Quan.Text = "c1Combo2";
            this.cbo_Sale_Quan.PropBag = resources.GetString("cbo_Sale_Quan.PropBag");
            // 
            // cbo_Sale_Phuong
            // 
            this.cbo_Sale_Phuong.AddItemSeparator = ';';
            this.cbo_Sale_Phuong.AutoCompletion = true;
            this.cbo_Sale_Phuong.AutoDropDown = true;
            this.cbo_Sale_Phuong.Caption = "";
            this.cbo_Sale_Phuong.CaptionHeight = 17;
            this.cbo_Sale_Phuong.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Sale_Phuong.ColumnCaptionHeight = 17;
            this.cbo_Sale_Phuong.ColumnFooterHeight = 17;
            this.cbo_Sale_Phuong.ColumnHeaders = false;
            this.cbo_Sale_Phuong.ContentHeight = 15;
            this.cbo_Sale_Phuong.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Sale_Phuong.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.AutoDetect;
            this.cbo_Sale_Phuong.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Sale_Phuong.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Sale_Phuong.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Sale_Phuong.EditorHeight = 15;
            this.cbo_Sale_Phuong.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Sale_Phuong.Images"))));
            this.cbo_Sale_Phuong.ItemHeight = 15;
            this.cbo_Sale_Phuong.Location = new System.Drawing.Point(578, 16);
            this.cbo_Sale_Phuong.MatchEntryTimeout = ((long)(2000));
            this.cbo_Sale_Phuong.MaxDropDownItems = ((short)(11));
            this.cbo_Sale_Phuong.MaxLength = 32767;
            this.cbo_Sale_Phuong.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Sale_Phuong.Name = "cbo_Sale_Phuong";
            this.cbo_Sale_Phuong.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Sale_Phuong.Size = new System.Drawing.Size(231, 21);
            this.cbo_Sale_Phuong.TabIndex = 2;
            this.cbo_Sale_Phuong.Text = "c1Combo1";
            this.cbo_Sale_Phuong.PropBag = resources.GetString("cbo_Sale_Phuong.PropBag");
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.txt_Sear});
            this.bar2.Location = new System.Drawing.Point(0, 366);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1008, 24);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 4;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Tìm kiếm";
            // 
            // txt_Sear
            // 
            this.txt_Sear.Name = "txt_Sear";
            this.txt_Sear.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Sear.TextBoxWidth = 250;
            this.txt_Sear.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // _flex
            // 
            this._flex.AllowEditing = false;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.ExtendLastCol = true;
            this._flex.IsShowFormSearch = true;
            this._flex.Location = new System.Drawing.Point(0, 39);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 22;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(1008, 327);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 5;
            // 
            // frm_YeuCauNhanDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this._flex_Sale);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_YeuCauNhanDo";
            this.Text = "NHẬN ĐỒ GIẶT TỪ KHÁCH";
            this.fennerelPanel1.ResumeLayout(false);
            this.fennerelPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Quan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Phuong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Sale)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            this.fennerelPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale_Quan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale_Phuong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
    }
}
