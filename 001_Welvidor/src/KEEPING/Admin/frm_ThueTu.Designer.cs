namespace KEEPING.Admin
{
    partial class frm_ThueTu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ThueTu));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.tol_New = new DevComponents.DotNetBar.ButtonItem();
            this.tol_save = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Del = new DevComponents.DotNetBar.ButtonItem();
            this.tol_lock = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Pay = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Change = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Colse = new DevComponents.DotNetBar.ButtonItem();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.ch_HH = new TelsaRel.FENNERELCheckBoxX();
            this.ch_Ispay = new TelsaRel.FENNERELCheckBoxX();
            this.cbo_NganSo = new C1.Win.C1List.C1Combo();
            this.dt_DenNgay = new TelsaRel.FENNERELDateTimePicker();
            this.dt_NgayTT = new TelsaRel.FENNERELDateTimePicker();
            this.dt_TuNgay = new TelsaRel.FENNERELDateTimePicker();
            this.txt_tenGoi = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.dc_SoTien = new TelsaRel.AZICTC1TextBox();
            this.txt_GhiChu = new TelsaRel.AZICTC1TextBox();
            this.txt_SoDienThoai = new TelsaRel.AZICTC1TextBox();
            this.azictlbleX_tien = new TelsaRel.FENNERELLableX();
            this.fennerelLableX8 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_NganSo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tenGoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_SoTien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GhiChu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDienThoai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tol_New,
            this.tol_save,
            this.tol_Del,
            this.tol_lock,
            this.tol_Pay,
            this.tol_Change,
            this.tol_Colse});
            this.bar1.ItemSpacing = 8;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(800, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // tol_New
            // 
            this.tol_New.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_New.Image = ((System.Drawing.Image)(resources.GetObject("tol_New.Image")));
            this.tol_New.Name = "tol_New";
            this.tol_New.Text = "Thêm mới";
            // 
            // tol_save
            // 
            this.tol_save.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_save.Image = ((System.Drawing.Image)(resources.GetObject("tol_save.Image")));
            this.tol_save.Name = "tol_save";
            this.tol_save.Text = "Lưu";
            // 
            // tol_Del
            // 
            this.tol_Del.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Del.Image = ((System.Drawing.Image)(resources.GetObject("tol_Del.Image")));
            this.tol_Del.Name = "tol_Del";
            this.tol_Del.Text = "Xóa phiếu";
            // 
            // tol_lock
            // 
            this.tol_lock.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_lock.Image = ((System.Drawing.Image)(resources.GetObject("tol_lock.Image")));
            this.tol_lock.Name = "tol_lock";
            this.tol_lock.Text = "Hết hạn";
            // 
            // tol_Pay
            // 
            this.tol_Pay.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Pay.Image = ((System.Drawing.Image)(resources.GetObject("tol_Pay.Image")));
            this.tol_Pay.Name = "tol_Pay";
            this.tol_Pay.Text = "Thanh toán";
            // 
            // tol_Change
            // 
            this.tol_Change.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Change.Image = ((System.Drawing.Image)(resources.GetObject("tol_Change.Image")));
            this.tol_Change.Name = "tol_Change";
            this.tol_Change.Text = "Đổi ngăn";
            // 
            // tol_Colse
            // 
            this.tol_Colse.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Colse.Image = ((System.Drawing.Image)(resources.GetObject("tol_Colse.Image")));
            this.tol_Colse.Name = "tol_Colse";
            this.tol_Colse.Text = "Đóng";
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.ch_HH);
            this.fennerelPanel1.Controls.Add(this.ch_Ispay);
            this.fennerelPanel1.Controls.Add(this.cbo_NganSo);
            this.fennerelPanel1.Controls.Add(this.dt_DenNgay);
            this.fennerelPanel1.Controls.Add(this.dt_NgayTT);
            this.fennerelPanel1.Controls.Add(this.dt_TuNgay);
            this.fennerelPanel1.Controls.Add(this.txt_tenGoi);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX5);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX4);
            this.fennerelPanel1.Controls.Add(this.dc_SoTien);
            this.fennerelPanel1.Controls.Add(this.txt_GhiChu);
            this.fennerelPanel1.Controls.Add(this.txt_SoDienThoai);
            this.fennerelPanel1.Controls.Add(this.azictlbleX_tien);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX8);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX7);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 25);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(800, 117);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // ch_HH
            // 
            this.ch_HH.AutoSize = true;
            this.ch_HH.BackColor = System.Drawing.Color.Fuchsia;
            // 
            // 
            // 
            this.ch_HH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch_HH.Enabled = false;
            this.ch_HH.Location = new System.Drawing.Point(471, 16);
            this.ch_HH.Name = "ch_HH";
            this.ch_HH.Size = new System.Drawing.Size(61, 15);
            this.ch_HH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ch_HH.TabIndex = 7;
            this.ch_HH.Text = "Hết hạn";
            // 
            // 
            // 
            this.ch_HH.TextColor = System.Drawing.Color.White;
            // 
            // ch_Ispay
            // 
            this.ch_Ispay.AutoSize = true;
            this.ch_Ispay.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // 
            // 
            this.ch_Ispay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch_Ispay.Enabled = false;
            this.ch_Ispay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ch_Ispay.Location = new System.Drawing.Point(247, 95);
            this.ch_Ispay.Name = "ch_Ispay";
            this.ch_Ispay.Size = new System.Drawing.Size(80, 15);
            this.ch_Ispay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ch_Ispay.TabIndex = 8;
            this.ch_Ispay.Text = "Thanh toán";
            // 
            // 
            // 
            this.ch_Ispay.TextColor = System.Drawing.Color.White;
            // 
            // cbo_NganSo
            // 
            this.cbo_NganSo.AddItemSeparator = ';';
            this.cbo_NganSo.AutoCompletion = true;
            this.cbo_NganSo.AutoDropDown = true;
            this.cbo_NganSo.Caption = "";
            this.cbo_NganSo.CaptionHeight = 17;
            this.cbo_NganSo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_NganSo.ColumnCaptionHeight = 17;
            this.cbo_NganSo.ColumnFooterHeight = 17;
            this.cbo_NganSo.ColumnHeaders = false;
            this.cbo_NganSo.ContentHeight = 15;
            this.cbo_NganSo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_NganSo.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_NganSo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_NganSo.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_NganSo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_NganSo.EditorHeight = 15;
            this.cbo_NganSo.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_NganSo.Images"))));
            this.cbo_NganSo.ItemHeight = 15;
            this.cbo_NganSo.Location = new System.Drawing.Point(426, 46);
            this.cbo_NganSo.MatchEntryTimeout = ((long)(2000));
            this.cbo_NganSo.MaxDropDownItems = ((short)(11));
            this.cbo_NganSo.MaxLength = 32767;
            this.cbo_NganSo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_NganSo.Name = "cbo_NganSo";
            this.cbo_NganSo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_NganSo.Size = new System.Drawing.Size(106, 21);
            this.cbo_NganSo.TabIndex = 4;
            this.cbo_NganSo.Text = "c1Combo1";
            this.cbo_NganSo.PropBag = resources.GetString("cbo_NganSo.PropBag");
            // 
            // dt_DenNgay
            // 
            this.dt_DenNgay.CustomFormat = "dd/MM/yyyy";
            this.dt_DenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_DenNgay.Location = new System.Drawing.Point(257, 45);
            this.dt_DenNgay.Name = "dt_DenNgay";
            this.dt_DenNgay.Size = new System.Drawing.Size(110, 20);
            this.dt_DenNgay.TabIndex = 3;
            this.dt_DenNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // dt_NgayTT
            // 
            this.dt_NgayTT.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dt_NgayTT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_NgayTT.Location = new System.Drawing.Point(84, 94);
            this.dt_NgayTT.Name = "dt_NgayTT";
            this.dt_NgayTT.Size = new System.Drawing.Size(147, 20);
            this.dt_NgayTT.TabIndex = 7;
            this.dt_NgayTT.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // dt_TuNgay
            // 
            this.dt_TuNgay.CustomFormat = "dd/MM/yyyy";
            this.dt_TuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_TuNgay.Location = new System.Drawing.Point(84, 44);
            this.dt_TuNgay.Name = "dt_TuNgay";
            this.dt_TuNgay.Size = new System.Drawing.Size(100, 20);
            this.dt_TuNgay.TabIndex = 2;
            this.dt_TuNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // txt_tenGoi
            // 
            this.txt_tenGoi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.TypeString;
            // 
            // 
            // 
            this.txt_tenGoi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            // 
            // 
            // 
            this.txt_tenGoi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_tenGoi.Location = new System.Drawing.Point(257, 17);
            this.txt_tenGoi.Name = "txt_tenGoi";
            this.txt_tenGoi.ReadOnly = true;
            this.txt_tenGoi.Size = new System.Drawing.Size(183, 20);
            this.txt_tenGoi.TabIndex = 1;
            this.txt_tenGoi.Tag = null;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(203, 17);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(39, 15);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "Tên gọi";
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.AutoSize = true;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(375, 47);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(43, 15);
            this.fennerelLableX5.TabIndex = 0;
            this.fennerelLableX5.Text = "Ngăn số";
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Location = new System.Drawing.Point(193, 46);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(49, 15);
            this.fennerelLableX4.TabIndex = 0;
            this.fennerelLableX4.Text = "Đến ngày";
            // 
            // dc_SoTien
            // 
            this.dc_SoTien.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.TypeNumber;
            this.dc_SoTien.CustomFormat = "N0";
            this.dc_SoTien.DataType = typeof(decimal);
            // 
            // 
            // 
            this.dc_SoTien.DisplayFormat.CustomFormat = "N0";
            this.dc_SoTien.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            // 
            // 
            // 
            this.dc_SoTien.EditFormat.CustomFormat = "N0";
            this.dc_SoTien.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dc_SoTien.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dc_SoTien.Location = new System.Drawing.Point(84, 70);
            this.dc_SoTien.Name = "dc_SoTien";
            this.dc_SoTien.Size = new System.Drawing.Size(100, 20);
            this.dc_SoTien.TabIndex = 5;
            this.dc_SoTien.Tag = null;
            this.dc_SoTien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_GhiChu
            // 
            this.txt_GhiChu.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.TypeString;
            // 
            // 
            // 
            this.txt_GhiChu.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            // 
            // 
            // 
            this.txt_GhiChu.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_GhiChu.Location = new System.Drawing.Point(258, 72);
            this.txt_GhiChu.Name = "txt_GhiChu";
            this.txt_GhiChu.Size = new System.Drawing.Size(401, 20);
            this.txt_GhiChu.TabIndex = 6;
            this.txt_GhiChu.Tag = null;
            // 
            // txt_SoDienThoai
            // 
            this.txt_SoDienThoai.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.TypeString;
            // 
            // 
            // 
            this.txt_SoDienThoai.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            // 
            // 
            // 
            this.txt_SoDienThoai.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SoDienThoai.Location = new System.Drawing.Point(84, 18);
            this.txt_SoDienThoai.Name = "txt_SoDienThoai";
            this.txt_SoDienThoai.Size = new System.Drawing.Size(100, 20);
            this.txt_SoDienThoai.TabIndex = 0;
            this.txt_SoDienThoai.Tag = null;
            // 
            // azictlbleX_tien
            // 
            this.azictlbleX_tien.AutoSize = true;
            this.azictlbleX_tien.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.azictlbleX_tien.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.azictlbleX_tien.Location = new System.Drawing.Point(25, 73);
            this.azictlbleX_tien.Name = "azictlbleX_tien";
            this.azictlbleX_tien.Size = new System.Drawing.Size(37, 15);
            this.azictlbleX_tien.TabIndex = 0;
            this.azictlbleX_tien.Text = "Số tiền";
            // 
            // fennerelLableX8
            // 
            this.fennerelLableX8.AutoSize = true;
            this.fennerelLableX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX8.Location = new System.Drawing.Point(25, 95);
            this.fennerelLableX8.Name = "fennerelLableX8";
            this.fennerelLableX8.Size = new System.Drawing.Size(45, 15);
            this.fennerelLableX8.TabIndex = 0;
            this.fennerelLableX8.Text = "Ngày TT";
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Location = new System.Drawing.Point(202, 70);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(40, 15);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "Ghi chú";
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Location = new System.Drawing.Point(25, 45);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(42, 15);
            this.fennerelLableX3.TabIndex = 0;
            this.fennerelLableX3.Text = "Từ ngày";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(12, 16);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(67, 15);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Số điện thoại";
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Location = new System.Drawing.Point(0, 425);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(800, 25);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 2;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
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
            this._flex.Location = new System.Drawing.Point(0, 142);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 22;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(800, 283);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 1;
            // 
            // frm_ThueTu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.fennerelPanel1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Name = "frm_ThueTu";
            this.Text = "Thuê tủ";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            this.fennerelPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_NganSo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tenGoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_SoTien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GhiChu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDienThoai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private global::DevComponents.DotNetBar.Bar bar1;
        private global::DevComponents.DotNetBar.ButtonItem tol_New;
        private global::DevComponents.DotNetBar.ButtonItem tol_save;
        private global::DevComponents.DotNetBar.ButtonItem tol_Del;
        private global::DevComponents.DotNetBar.ButtonItem tol_lock;
        private global::DevComponents.DotNetBar.ButtonItem tol_Colse;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELDateTimePicker dt_DenNgay;
        private TelsaRel.FENNERELDateTimePicker dt_TuNgay;
        private TelsaRel.AZICTC1TextBox txt_tenGoi;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.AZICTC1TextBox txt_SoDienThoai;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.FENNERELCheckBoxX ch_HH;
        private TelsaRel.FENNERELCheckBoxX ch_Ispay;
        private C1.Win.C1List.C1Combo cbo_NganSo;
        private TelsaRel.AZICTC1TextBox dc_SoTien;
        private TelsaRel.AZICTC1TextBox txt_GhiChu;
        private TelsaRel.FENNERELLableX azictlbleX_tien;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private DevComponents.DotNetBar.Bar bar2;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private DevComponents.DotNetBar.ButtonItem tol_Pay;
        private DevComponents.DotNetBar.ButtonItem tol_Change;
        private TelsaRel.FENNERELDateTimePicker dt_NgayTT;
        private TelsaRel.FENNERELLableX fennerelLableX8;
    }
}
