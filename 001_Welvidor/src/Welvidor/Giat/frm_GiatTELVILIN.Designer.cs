namespace Welvidor.Giat
{
    public partial class frm_GiatTELVILIN
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_GiatTELVILIN));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.cbo_MK_Pay = new System.Windows.Forms.ComboBox();
            this.cbo_MK_Tinhtrang = new System.Windows.Forms.ComboBox();
            this.dt_TruocNgay = new TelsaRel.FENNERELDateTimePicker();
            this.lbl_truocNgay = new TelsaRel.FENNERELLableX();
            this.dt_DenNgay = new TelsaRel.FENNERELDateTimePicker();
            this.lbl_DenNgay = new TelsaRel.FENNERELLableX();
            this.dt_TuNgay = new TelsaRel.FENNERELDateTimePicker();
            this.lbl_TuNgay = new TelsaRel.FENNERELLableX();
            this.btn_timkiem = new TelsaRel.FENNERELButtonX();
            this.btn_XoaDL = new TelsaRel.FENNERELButtonX();
            this.btn_EditForm = new TelsaRel.FENNERELButtonX();
            this.btn_HoanThanh = new TelsaRel.FENNERELButtonX();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.lbl_Diem = new TelsaRel.FENNERELLableX();
            this.lbl_ChonDiem = new TelsaRel.FENNERELLableX();
            this.cbo_TT = new C1.Win.C1List.C1Combo();
            this.cbo_NganTu = new C1.Win.C1List.C1Combo();
            this.cbo_Diem = new C1.Win.C1List.C1Combo();
            this.cbo_Xuong = new C1.Win.C1List.C1Combo();
            this.cbo_Sale = new C1.Win.C1List.C1Combo();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.tol_ChuyenNV = new DevComponents.DotNetBar.ButtonItem();
            this.tol_SenMail = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Excel = new DevComponents.DotNetBar.ButtonItem();
            this.c1DbNavigator1 = new C1.Win.C1Input.C1DbNavigator();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.tab_Control = new TelsaRel.FENNERELTabControl();
            this.tabControlPanel10 = new DevComponents.DotNetBar.TabControlPanel();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.dtn_Set = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_NoiDung = new TelsaRel.AZICTC1TextBox();
            this.txt_Title = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.btn_SendNotifile = new TelsaRel.FENNERELButtonX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_PhieuGiat = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this._MK_Flex = new TelsaRel.AZICTC1FlexGrid();
            this.tab_MKDonHang = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_DonTon = new TelsaRel.AZICTC1FlexGrid();
            this.tab_DonTon = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.log_grid = new TelsaRel.AZICTC1FlexGrid();
            this.tab_History = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_TuThien = new TelsaRel.AZICTC1FlexGrid();
            this.tab_TuThien = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.V2_grid = new TelsaRel.AZICTC1FlexGrid();
            this.tab_SHIPV2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.grid_Layve = new TelsaRel.AZICTC1FlexGrid();
            this.tab_LayHangShip = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_Ship = new TelsaRel.AZICTC1FlexGrid();
            this.tab_SHIP = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_GuiDo = new TelsaRel.AZICTC1FlexGrid();
            this.tab_GuiDo = new DevComponents.DotNetBar.TabItem(this.components);
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_NganTu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Diem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Xuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).BeginInit();
            this.tab_Control.SuspendLayout();
            this.tabControlPanel10.SuspendLayout();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtn_Set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoiDung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Title)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._MK_Flex)).BeginInit();
            this.tabControlPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_DonTon)).BeginInit();
            this.tabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.log_grid)).BeginInit();
            this.tabControlPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_TuThien)).BeginInit();
            this.tabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.V2_grid)).BeginInit();
            this.tabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Layve)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ship)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.cbo_MK_Pay);
            this.fennerelPanel1.Controls.Add(this.cbo_MK_Tinhtrang);
            this.fennerelPanel1.Controls.Add(this.dt_TruocNgay);
            this.fennerelPanel1.Controls.Add(this.lbl_truocNgay);
            this.fennerelPanel1.Controls.Add(this.dt_DenNgay);
            this.fennerelPanel1.Controls.Add(this.lbl_DenNgay);
            this.fennerelPanel1.Controls.Add(this.dt_TuNgay);
            this.fennerelPanel1.Controls.Add(this.lbl_TuNgay);
            this.fennerelPanel1.Controls.Add(this.btn_timkiem);
            this.fennerelPanel1.Controls.Add(this.btn_XoaDL);
            this.fennerelPanel1.Controls.Add(this.btn_EditForm);
            this.fennerelPanel1.Controls.Add(this.btn_HoanThanh);
            this.fennerelPanel1.Controls.Add(this.btn_Colse);
            this.fennerelPanel1.Controls.Add(this.lbl_Diem);
            this.fennerelPanel1.Controls.Add(this.lbl_ChonDiem);
            this.fennerelPanel1.Controls.Add(this.cbo_TT);
            this.fennerelPanel1.Controls.Add(this.cbo_NganTu);
            this.fennerelPanel1.Controls.Add(this.cbo_Diem);
            this.fennerelPanel1.Controls.Add(this.cbo_Xuong);
            this.fennerelPanel1.Controls.Add(this.cbo_Sale);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(1276, 104);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // cbo_MK_Pay
            // 
            this.cbo_MK_Pay.FormattingEnabled = true;
            this.cbo_MK_Pay.Items.AddRange(new object[] {
            "Tất cả",
            "S - Đã thanh toán",
            "N - Chờ thanh toán",
            "E - Thanh toán lỗi"});
            this.cbo_MK_Pay.Location = new System.Drawing.Point(210, 50);
            this.cbo_MK_Pay.Name = "cbo_MK_Pay";
            this.cbo_MK_Pay.Size = new System.Drawing.Size(121, 21);
            this.cbo_MK_Pay.TabIndex = 13;
            this.cbo_MK_Pay.Visible = false;
            // 
            // cbo_MK_Tinhtrang
            // 
            this.cbo_MK_Tinhtrang.FormattingEnabled = true;
            this.cbo_MK_Tinhtrang.Items.AddRange(new object[] {
            "0 - Tạo mới",
            "1 - Đang xử lý",
            "2 - Đã chuyển ship",
            "3 - Hàng đã ở tủ",
            "4 - Hoàn thanh đơn",
            "5 - Hủy đơn"});
            this.cbo_MK_Tinhtrang.Location = new System.Drawing.Point(348, 50);
            this.cbo_MK_Tinhtrang.Name = "cbo_MK_Tinhtrang";
            this.cbo_MK_Tinhtrang.Size = new System.Drawing.Size(121, 21);
            this.cbo_MK_Tinhtrang.TabIndex = 13;
            this.cbo_MK_Tinhtrang.Visible = false;
            // 
            // dt_TruocNgay
            // 
            this.dt_TruocNgay.CustomFormat = "dd/MM/yyyy";
            this.dt_TruocNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_TruocNgay.Location = new System.Drawing.Point(227, 24);
            this.dt_TruocNgay.Name = "dt_TruocNgay";
            this.dt_TruocNgay.Size = new System.Drawing.Size(104, 20);
            this.dt_TruocNgay.TabIndex = 1;
            this.dt_TruocNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // lbl_truocNgay
            // 
            this.lbl_truocNgay.AutoSize = true;
            this.lbl_truocNgay.BackColor = System.Drawing.Color.Transparent;
            this.lbl_truocNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_truocNgay.Location = new System.Drawing.Point(164, 24);
            this.lbl_truocNgay.Name = "lbl_truocNgay";
            this.lbl_truocNgay.Size = new System.Drawing.Size(57, 15);
            this.lbl_truocNgay.TabIndex = 10;
            this.lbl_truocNgay.Text = "Trước ngày";
            // 
            // dt_DenNgay
            // 
            this.dt_DenNgay.CustomFormat = "dd/MM/yyyy";
            this.dt_DenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_DenNgay.Location = new System.Drawing.Point(78, 39);
            this.dt_DenNgay.Name = "dt_DenNgay";
            this.dt_DenNgay.Size = new System.Drawing.Size(104, 20);
            this.dt_DenNgay.TabIndex = 1;
            this.dt_DenNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // lbl_DenNgay
            // 
            this.lbl_DenNgay.AutoSize = true;
            this.lbl_DenNgay.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DenNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DenNgay.Location = new System.Drawing.Point(20, 39);
            this.lbl_DenNgay.Name = "lbl_DenNgay";
            this.lbl_DenNgay.Size = new System.Drawing.Size(49, 15);
            this.lbl_DenNgay.TabIndex = 10;
            this.lbl_DenNgay.Text = "Đến ngày";
            // 
            // dt_TuNgay
            // 
            this.dt_TuNgay.CustomFormat = "dd/MM/yyyy";
            this.dt_TuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_TuNgay.Location = new System.Drawing.Point(78, 13);
            this.dt_TuNgay.Name = "dt_TuNgay";
            this.dt_TuNgay.Size = new System.Drawing.Size(104, 20);
            this.dt_TuNgay.TabIndex = 0;
            this.dt_TuNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // lbl_TuNgay
            // 
            this.lbl_TuNgay.AutoSize = true;
            this.lbl_TuNgay.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TuNgay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_TuNgay.Location = new System.Drawing.Point(20, 13);
            this.lbl_TuNgay.Name = "lbl_TuNgay";
            this.lbl_TuNgay.Size = new System.Drawing.Size(42, 15);
            this.lbl_TuNgay.TabIndex = 12;
            this.lbl_TuNgay.Text = "Từ ngày";
            // 
            // btn_timkiem
            // 
            this.btn_timkiem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_timkiem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_timkiem.Image = ((System.Drawing.Image)(resources.GetObject("btn_timkiem.Image")));
            this.btn_timkiem.Location = new System.Drawing.Point(466, 13);
            this.btn_timkiem.Name = "btn_timkiem";
            this.btn_timkiem.Size = new System.Drawing.Size(108, 42);
            this.btn_timkiem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_timkiem.TabIndex = 3;
            this.btn_timkiem.Text = "Tìm kiếm";
            this.btn_timkiem.Visible = false;
            // 
            // btn_XoaDL
            // 
            this.btn_XoaDL.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_XoaDL.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_XoaDL.Image = ((System.Drawing.Image)(resources.GetObject("btn_XoaDL.Image")));
            this.btn_XoaDL.Location = new System.Drawing.Point(697, 13);
            this.btn_XoaDL.Name = "btn_XoaDL";
            this.btn_XoaDL.Size = new System.Drawing.Size(105, 42);
            this.btn_XoaDL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_XoaDL.TabIndex = 5;
            this.btn_XoaDL.Text = "Xóa dữ liệu";
            this.btn_XoaDL.Visible = false;
            // 
            // btn_EditForm
            // 
            this.btn_EditForm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_EditForm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_EditForm.Image = ((System.Drawing.Image)(resources.GetObject("btn_EditForm.Image")));
            this.btn_EditForm.Location = new System.Drawing.Point(587, 15);
            this.btn_EditForm.Name = "btn_EditForm";
            this.btn_EditForm.Size = new System.Drawing.Size(103, 42);
            this.btn_EditForm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_EditForm.TabIndex = 5;
            this.btn_EditForm.Text = "Sửa dữ liệu";
            // 
            // btn_HoanThanh
            // 
            this.btn_HoanThanh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_HoanThanh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_HoanThanh.Image = ((System.Drawing.Image)(resources.GetObject("btn_HoanThanh.Image")));
            this.btn_HoanThanh.Location = new System.Drawing.Point(914, 13);
            this.btn_HoanThanh.Name = "btn_HoanThanh";
            this.btn_HoanThanh.Size = new System.Drawing.Size(103, 42);
            this.btn_HoanThanh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_HoanThanh.TabIndex = 5;
            this.btn_HoanThanh.Text = "Hoàn thành";
            this.btn_HoanThanh.Visible = false;
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Colse.Image = ((System.Drawing.Image)(resources.GetObject("btn_Colse.Image")));
            this.btn_Colse.Location = new System.Drawing.Point(812, 13);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(87, 42);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Colse.TabIndex = 4;
            this.btn_Colse.Text = "Đóng";
            // 
            // lbl_Diem
            // 
            this.lbl_Diem.AutoSize = true;
            this.lbl_Diem.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Diem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Diem.Location = new System.Drawing.Point(205, 39);
            this.lbl_Diem.Name = "lbl_Diem";
            this.lbl_Diem.Size = new System.Drawing.Size(28, 15);
            this.lbl_Diem.TabIndex = 8;
            this.lbl_Diem.Text = "Điểm";
            // 
            // lbl_ChonDiem
            // 
            this.lbl_ChonDiem.AutoSize = true;
            this.lbl_ChonDiem.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ChonDiem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_ChonDiem.Location = new System.Drawing.Point(205, 12);
            this.lbl_ChonDiem.Name = "lbl_ChonDiem";
            this.lbl_ChonDiem.Size = new System.Drawing.Size(28, 15);
            this.lbl_ChonDiem.TabIndex = 8;
            this.lbl_ChonDiem.Text = "Điểm";
            // 
            // cbo_TT
            // 
            this.cbo_TT.AddItemSeparator = ';';
            this.cbo_TT.AutoCompletion = true;
            this.cbo_TT.AutoDropDown = true;
            this.cbo_TT.Caption = "";
            this.cbo_TT.CaptionHeight = 17;
            this.cbo_TT.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_TT.ColumnCaptionHeight = 17;
            this.cbo_TT.ColumnFooterHeight = 17;
            this.cbo_TT.ColumnHeaders = false;
            this.cbo_TT.ContentHeight = 15;
            this.cbo_TT.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_TT.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_TT.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_TT.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_TT.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_TT.EditorHeight = 15;
            this.cbo_TT.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_TT.Images"))));
            this.cbo_TT.ItemHeight = 15;
            this.cbo_TT.Location = new System.Drawing.Point(1080, 33);
            this.cbo_TT.MatchEntryTimeout = ((long)(2000));
            this.cbo_TT.MaxDropDownItems = ((short)(11));
            this.cbo_TT.MaxLength = 32767;
            this.cbo_TT.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_TT.Name = "cbo_TT";
            this.cbo_TT.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_TT.Size = new System.Drawing.Size(149, 21);
            this.cbo_TT.TabIndex = 7;
            this.cbo_TT.Text = "c1Combo1";
            this.cbo_TT.Visible = false;
            this.cbo_TT.PropBag = resources.GetString("cbo_TT.PropBag");
            // 
            // cbo_NganTu
            // 
            this.cbo_NganTu.AddItemSeparator = ';';
            this.cbo_NganTu.AutoCompletion = true;
            this.cbo_NganTu.AutoDropDown = true;
            this.cbo_NganTu.Caption = "";
            this.cbo_NganTu.CaptionHeight = 17;
            this.cbo_NganTu.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_NganTu.ColumnCaptionHeight = 17;
            this.cbo_NganTu.ColumnFooterHeight = 17;
            this.cbo_NganTu.ColumnHeaders = false;
            this.cbo_NganTu.ContentHeight = 15;
            this.cbo_NganTu.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_NganTu.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_NganTu.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_NganTu.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_NganTu.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_NganTu.EditorHeight = 15;
            this.cbo_NganTu.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_NganTu.Images"))));
            this.cbo_NganTu.ItemHeight = 15;
            this.cbo_NganTu.Location = new System.Drawing.Point(1080, 60);
            this.cbo_NganTu.MatchEntryTimeout = ((long)(2000));
            this.cbo_NganTu.MaxDropDownItems = ((short)(11));
            this.cbo_NganTu.MaxLength = 32767;
            this.cbo_NganTu.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_NganTu.Name = "cbo_NganTu";
            this.cbo_NganTu.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_NganTu.Size = new System.Drawing.Size(149, 21);
            this.cbo_NganTu.TabIndex = 7;
            this.cbo_NganTu.Text = "c1Combo1";
            this.cbo_NganTu.Visible = false;
            this.cbo_NganTu.PropBag = resources.GetString("cbo_NganTu.PropBag");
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
            this.cbo_Diem.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_Diem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Diem.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Diem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Diem.EditorHeight = 15;
            this.cbo_Diem.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Diem.Images"))));
            this.cbo_Diem.ItemHeight = 15;
            this.cbo_Diem.Location = new System.Drawing.Point(239, 12);
            this.cbo_Diem.MatchEntryTimeout = ((long)(2000));
            this.cbo_Diem.MaxDropDownItems = ((short)(11));
            this.cbo_Diem.MaxLength = 32767;
            this.cbo_Diem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Diem.Name = "cbo_Diem";
            this.cbo_Diem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Diem.Size = new System.Drawing.Size(149, 21);
            this.cbo_Diem.TabIndex = 2;
            this.cbo_Diem.Text = "c1Combo1";
            this.cbo_Diem.PropBag = resources.GetString("cbo_Diem.PropBag");
            // 
            // cbo_Xuong
            // 
            this.cbo_Xuong.AddItemSeparator = ';';
            this.cbo_Xuong.AutoCompletion = true;
            this.cbo_Xuong.AutoDropDown = true;
            this.cbo_Xuong.Caption = "";
            this.cbo_Xuong.CaptionHeight = 17;
            this.cbo_Xuong.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Xuong.ColumnCaptionHeight = 17;
            this.cbo_Xuong.ColumnFooterHeight = 17;
            this.cbo_Xuong.ColumnHeaders = false;
            this.cbo_Xuong.ContentHeight = 15;
            this.cbo_Xuong.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Xuong.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_Xuong.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Xuong.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Xuong.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Xuong.EditorHeight = 15;
            this.cbo_Xuong.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Xuong.Images"))));
            this.cbo_Xuong.ItemHeight = 15;
            this.cbo_Xuong.Location = new System.Drawing.Point(1059, 60);
            this.cbo_Xuong.MatchEntryTimeout = ((long)(2000));
            this.cbo_Xuong.MaxDropDownItems = ((short)(11));
            this.cbo_Xuong.MaxLength = 32767;
            this.cbo_Xuong.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Xuong.Name = "cbo_Xuong";
            this.cbo_Xuong.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Xuong.Size = new System.Drawing.Size(149, 21);
            this.cbo_Xuong.TabIndex = 6;
            this.cbo_Xuong.Text = "c1Combo1";
            this.cbo_Xuong.Visible = false;
            this.cbo_Xuong.PropBag = resources.GetString("cbo_Xuong.PropBag");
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
            this.cbo_Sale.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_Sale.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Sale.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Sale.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Sale.EditorHeight = 15;
            this.cbo_Sale.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Sale.Images"))));
            this.cbo_Sale.ItemHeight = 15;
            this.cbo_Sale.Location = new System.Drawing.Point(1059, 33);
            this.cbo_Sale.MatchEntryTimeout = ((long)(2000));
            this.cbo_Sale.MaxDropDownItems = ((short)(11));
            this.cbo_Sale.MaxLength = 32767;
            this.cbo_Sale.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Sale.Name = "cbo_Sale";
            this.cbo_Sale.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Sale.Size = new System.Drawing.Size(149, 21);
            this.cbo_Sale.TabIndex = 6;
            this.cbo_Sale.Text = "c1Combo1";
            this.cbo_Sale.Visible = false;
            this.cbo_Sale.PropBag = resources.GetString("cbo_Sale.PropBag");
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.c1DbNavigator1);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tol_ChuyenNV,
            this.tol_SenMail,
            this.tol_Excel});
            this.bar1.Location = new System.Drawing.Point(0, 704);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1276, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // tol_ChuyenNV
            // 
            this.tol_ChuyenNV.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_ChuyenNV.HotFontBold = true;
            this.tol_ChuyenNV.Image = ((System.Drawing.Image)(resources.GetObject("tol_ChuyenNV.Image")));
            this.tol_ChuyenNV.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tol_ChuyenNV.Name = "tol_ChuyenNV";
            this.tol_ChuyenNV.Text = "Chuyển gửi đồ";
            // 
            // tol_SenMail
            // 
            this.tol_SenMail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_SenMail.HotFontBold = true;
            this.tol_SenMail.Image = ((System.Drawing.Image)(resources.GetObject("tol_SenMail.Image")));
            this.tol_SenMail.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tol_SenMail.Name = "tol_SenMail";
            this.tol_SenMail.Text = "Gửi mail";
            // 
            // tol_Excel
            // 
            this.tol_Excel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Excel.HotFontBold = true;
            this.tol_Excel.Image = ((System.Drawing.Image)(resources.GetObject("tol_Excel.Image")));
            this.tol_Excel.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tol_Excel.Name = "tol_Excel";
            this.tol_Excel.Text = "Xuất Excel";
            // 
            // c1DbNavigator1
            // 
            this.c1DbNavigator1.ColorWhenHover = false;
            this.c1DbNavigator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.c1DbNavigator1.Location = new System.Drawing.Point(0, 0);
            this.c1DbNavigator1.Name = "c1DbNavigator1";
            this.c1DbNavigator1.Size = new System.Drawing.Size(234, 22);
            this.c1DbNavigator1.TabIndex = 2;
            this.c1DbNavigator1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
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
            this._flex.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex.Location = new System.Drawing.Point(1, 1);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 22;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(1274, 572);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 2;
            // 
            // tab_Control
            // 
            this.tab_Control.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tab_Control.CanReorderTabs = true;
            this.tab_Control.Controls.Add(this.tabControlPanel1);
            this.tab_Control.Controls.Add(this.tabControlPanel10);
            this.tab_Control.Controls.Add(this.tabControlPanel9);
            this.tab_Control.Controls.Add(this.tabControlPanel8);
            this.tab_Control.Controls.Add(this.tabControlPanel6);
            this.tab_Control.Controls.Add(this.tabControlPanel7);
            this.tab_Control.Controls.Add(this.tabControlPanel5);
            this.tab_Control.Controls.Add(this.tabControlPanel4);
            this.tab_Control.Controls.Add(this.tabControlPanel3);
            this.tab_Control.Controls.Add(this.tabControlPanel2);
            this.tab_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Control.Location = new System.Drawing.Point(0, 104);
            this.tab_Control.Name = "tab_Control";
            this.tab_Control.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tab_Control.SelectedTabIndex = 1;
            this.tab_Control.Size = new System.Drawing.Size(1276, 600);
            this.tab_Control.TabIndex = 3;
            this.tab_Control.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Control.Tabs.Add(this.tab_PhieuGiat);
            this.tab_Control.Tabs.Add(this.tab_GuiDo);
            this.tab_Control.Tabs.Add(this.tab_SHIP);
            this.tab_Control.Tabs.Add(this.tab_LayHangShip);
            this.tab_Control.Tabs.Add(this.tab_SHIPV2);
            this.tab_Control.Tabs.Add(this.tab_History);
            this.tab_Control.Tabs.Add(this.tab_TuThien);
            this.tab_Control.Tabs.Add(this.tab_DonTon);
            this.tab_Control.Tabs.Add(this.tab_MKDonHang);
            this.tab_Control.Tabs.Add(this.tabItem1);
            this.tab_Control.Text = "fennerelTabControl1";
            // 
            // tabControlPanel10
            // 
            this.tabControlPanel10.Controls.Add(this.fennerelPanel2);
            this.tabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel10.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel10.Name = "tabControlPanel10";
            this.tabControlPanel10.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel10.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel10.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel10.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel10.Style.GradientAngle = 90;
            this.tabControlPanel10.TabIndex = 10;
            this.tabControlPanel10.TabItem = this.tabItem1;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelPanel2.Controls.Add(this.dtn_Set);
            this.fennerelPanel2.Controls.Add(this.txt_NoiDung);
            this.fennerelPanel2.Controls.Add(this.txt_Title);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel2.Controls.Add(this.btn_SendNotifile);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fennerelPanel2.Location = new System.Drawing.Point(1, 1);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(1274, 572);
            this.fennerelPanel2.TabIndex = 0;
            // 
            // dtn_Set
            // 
            // 
            // 
            // 
            this.dtn_Set.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtn_Set.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtn_Set.ButtonDropDown.Visible = true;
            this.dtn_Set.CustomFormat = "dd/MM/yyyy hh:mm tt";
            this.dtn_Set.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dtn_Set.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtn_Set.IsPopupCalendarOpen = false;
            this.dtn_Set.Location = new System.Drawing.Point(166, 28);
            // 
            // 
            // 
            this.dtn_Set.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtn_Set.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtn_Set.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtn_Set.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtn_Set.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtn_Set.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtn_Set.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtn_Set.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtn_Set.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtn_Set.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtn_Set.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtn_Set.MonthCalendar.DisplayMonth = new System.DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.dtn_Set.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtn_Set.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtn_Set.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtn_Set.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtn_Set.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtn_Set.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtn_Set.MonthCalendar.TodayButtonVisible = true;
            this.dtn_Set.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtn_Set.Name = "dtn_Set";
            this.dtn_Set.ShowUpDown = true;
            this.dtn_Set.Size = new System.Drawing.Size(164, 20);
            this.dtn_Set.TabIndex = 0;
            // 
            // txt_NoiDung
            // 
            this.txt_NoiDung.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            // 
            // 
            // 
            this.txt_NoiDung.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            // 
            // 
            // 
            this.txt_NoiDung.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_NoiDung.Location = new System.Drawing.Point(167, 87);
            this.txt_NoiDung.Multiline = true;
            this.txt_NoiDung.Name = "txt_NoiDung";
            this.txt_NoiDung.Size = new System.Drawing.Size(376, 161);
            this.txt_NoiDung.TabIndex = 2;
            this.txt_NoiDung.Tag = null;
            // 
            // txt_Title
            // 
            this.txt_Title.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            // 
            // 
            // 
            this.txt_Title.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            // 
            // 
            // 
            this.txt_Title.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Title.Location = new System.Drawing.Point(163, 52);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(376, 20);
            this.txt_Title.TabIndex = 1;
            this.txt_Title.Tag = null;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(115, 87);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(46, 15);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "Nội dung";
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Location = new System.Drawing.Point(36, 33);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(125, 15);
            this.fennerelLableX3.TabIndex = 0;
            this.fennerelLableX3.Text = "Ngày giờ nhận thông báo";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(115, 54);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(39, 15);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Tiêu đề";
            // 
            // btn_SendNotifile
            // 
            this.btn_SendNotifile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SendNotifile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SendNotifile.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendNotifile.Image")));
            this.btn_SendNotifile.Location = new System.Drawing.Point(163, 275);
            this.btn_SendNotifile.Name = "btn_SendNotifile";
            this.btn_SendNotifile.Size = new System.Drawing.Size(295, 39);
            this.btn_SendNotifile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_SendNotifile.TabIndex = 3;
            this.btn_SendNotifile.Text = "Send";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel10;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "Gửi thông báo";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this._flex);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab_PhieuGiat;
            // 
            // tab_PhieuGiat
            // 
            this.tab_PhieuGiat.AttachedControl = this.tabControlPanel1;
            this.tab_PhieuGiat.Name = "tab_PhieuGiat";
            this.tab_PhieuGiat.Text = "Phieu giat";
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.Controls.Add(this._MK_Flex);
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel9.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel9.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel9.Style.GradientAngle = 90;
            this.tabControlPanel9.TabIndex = 9;
            this.tabControlPanel9.TabItem = this.tab_MKDonHang;
            // 
            // _MK_Flex
            // 
            this._MK_Flex.AutoGenerateColumns = false;
            this._MK_Flex.AutoResize = false;
            this._MK_Flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._MK_Flex.ColumnInfo = resources.GetString("_MK_Flex.ColumnInfo");
            this._MK_Flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MK_Flex.ExtendLastCol = true;
            this._MK_Flex.IsShowFormSearch = true;
            this._MK_Flex.Location = new System.Drawing.Point(1, 1);
            this._MK_Flex.Name = "_MK_Flex";
            this._MK_Flex.Rows.DefaultSize = 22;
            this._MK_Flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._MK_Flex.ShowCellLabels = true;
            this._MK_Flex.ShowCursor = true;
            this._MK_Flex.Size = new System.Drawing.Size(1274, 572);
            this._MK_Flex.StyleInfo = resources.GetString("_MK_Flex.StyleInfo");
            this._MK_Flex.TabIndex = 2;
            // 
            // tab_MKDonHang
            // 
            this.tab_MKDonHang.AttachedControl = this.tabControlPanel9;
            this.tab_MKDonHang.Name = "tab_MKDonHang";
            this.tab_MKDonHang.Text = "Đơn hàng MK";
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this._flex_DonTon);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 8;
            this.tabControlPanel8.TabItem = this.tab_DonTon;
            // 
            // _flex_DonTon
            // 
            this._flex_DonTon.AutoGenerateColumns = false;
            this._flex_DonTon.AutoResize = false;
            this._flex_DonTon.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_DonTon.ColumnInfo = resources.GetString("_flex_DonTon.ColumnInfo");
            this._flex_DonTon.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_DonTon.ExtendLastCol = true;
            this._flex_DonTon.IsShowFormSearch = true;
            this._flex_DonTon.Location = new System.Drawing.Point(1, 1);
            this._flex_DonTon.Name = "_flex_DonTon";
            this._flex_DonTon.Rows.DefaultSize = 22;
            this._flex_DonTon.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_DonTon.ShowCellLabels = true;
            this._flex_DonTon.ShowCursor = true;
            this._flex_DonTon.Size = new System.Drawing.Size(1274, 572);
            this._flex_DonTon.StyleInfo = resources.GetString("_flex_DonTon.StyleInfo");
            this._flex_DonTon.TabIndex = 1;
            // 
            // tab_DonTon
            // 
            this.tab_DonTon.AttachedControl = this.tabControlPanel8;
            this.tab_DonTon.Name = "tab_DonTon";
            this.tab_DonTon.Text = "Đơn tồn";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.log_grid);
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.tab_History;
            // 
            // log_grid
            // 
            this.log_grid.AutoGenerateColumns = false;
            this.log_grid.AutoResize = false;
            this.log_grid.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.log_grid.ColumnInfo = resources.GetString("log_grid.ColumnInfo");
            this.log_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.log_grid.ExtendLastCol = true;
            this.log_grid.IsShowFormSearch = true;
            this.log_grid.Location = new System.Drawing.Point(1, 1);
            this.log_grid.Name = "log_grid";
            this.log_grid.Rows.DefaultSize = 22;
            this.log_grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.log_grid.ShowCellLabels = true;
            this.log_grid.ShowCursor = true;
            this.log_grid.Size = new System.Drawing.Size(1274, 572);
            this.log_grid.StyleInfo = resources.GetString("log_grid.StyleInfo");
            this.log_grid.TabIndex = 0;
            // 
            // tab_History
            // 
            this.tab_History.AttachedControl = this.tabControlPanel6;
            this.tab_History.Name = "tab_History";
            this.tab_History.Text = "Nhật ký lỗi";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.Controls.Add(this._flex_TuThien);
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 7;
            this.tabControlPanel7.TabItem = this.tab_TuThien;
            // 
            // _flex_TuThien
            // 
            this._flex_TuThien.AutoGenerateColumns = false;
            this._flex_TuThien.AutoResize = false;
            this._flex_TuThien.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_TuThien.ColumnInfo = resources.GetString("_flex_TuThien.ColumnInfo");
            this._flex_TuThien.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_TuThien.ExtendLastCol = true;
            this._flex_TuThien.IsShowFormSearch = true;
            this._flex_TuThien.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_TuThien.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_TuThien.Location = new System.Drawing.Point(1, 1);
            this._flex_TuThien.Name = "_flex_TuThien";
            this._flex_TuThien.Rows.DefaultSize = 22;
            this._flex_TuThien.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_TuThien.ShowCellLabels = true;
            this._flex_TuThien.ShowCursor = true;
            this._flex_TuThien.Size = new System.Drawing.Size(1274, 572);
            this._flex_TuThien.StyleInfo = resources.GetString("_flex_TuThien.StyleInfo");
            this._flex_TuThien.TabIndex = 3;
            // 
            // tab_TuThien
            // 
            this.tab_TuThien.AttachedControl = this.tabControlPanel7;
            this.tab_TuThien.Name = "tab_TuThien";
            this.tab_TuThien.Text = "Từ thiện";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.V2_grid);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tab_SHIPV2;
            // 
            // V2_grid
            // 
            this.V2_grid.AutoGenerateColumns = false;
            this.V2_grid.AutoResize = false;
            this.V2_grid.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.V2_grid.ColumnInfo = resources.GetString("V2_grid.ColumnInfo");
            this.V2_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.V2_grid.ExtendLastCol = true;
            this.V2_grid.IsShowFormSearch = true;
            this.V2_grid.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.V2_grid.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.V2_grid.Location = new System.Drawing.Point(1, 1);
            this.V2_grid.Name = "V2_grid";
            this.V2_grid.Rows.DefaultSize = 22;
            this.V2_grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.V2_grid.ShowCellLabels = true;
            this.V2_grid.ShowCursor = true;
            this.V2_grid.Size = new System.Drawing.Size(1274, 572);
            this.V2_grid.StyleInfo = resources.GetString("V2_grid.StyleInfo");
            this.V2_grid.TabIndex = 2;
            // 
            // tab_SHIPV2
            // 
            this.tab_SHIPV2.AttachedControl = this.tabControlPanel5;
            this.tab_SHIPV2.Name = "tab_SHIPV2";
            this.tab_SHIPV2.Text = "Ship ngoài";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.grid_Layve);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tab_LayHangShip;
            // 
            // grid_Layve
            // 
            this.grid_Layve.AutoGenerateColumns = false;
            this.grid_Layve.AutoResize = false;
            this.grid_Layve.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_Layve.ColumnInfo = resources.GetString("grid_Layve.ColumnInfo");
            this.grid_Layve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Layve.ExtendLastCol = true;
            this.grid_Layve.IsShowFormSearch = true;
            this.grid_Layve.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_Layve.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_Layve.Location = new System.Drawing.Point(1, 1);
            this.grid_Layve.Name = "grid_Layve";
            this.grid_Layve.Rows.DefaultSize = 22;
            this.grid_Layve.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grid_Layve.ShowCellLabels = true;
            this.grid_Layve.ShowCursor = true;
            this.grid_Layve.Size = new System.Drawing.Size(1274, 572);
            this.grid_Layve.StyleInfo = resources.GetString("grid_Layve.StyleInfo");
            this.grid_Layve.TabIndex = 1;
            // 
            // tab_LayHangShip
            // 
            this.tab_LayHangShip.AttachedControl = this.tabControlPanel4;
            this.tab_LayHangShip.Name = "tab_LayHangShip";
            this.tab_LayHangShip.Text = "Lấy hàng về";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this._flex_Ship);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tab_SHIP;
            // 
            // _flex_Ship
            // 
            this._flex_Ship.AutoGenerateColumns = false;
            this._flex_Ship.AutoResize = false;
            this._flex_Ship.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Ship.ColumnInfo = resources.GetString("_flex_Ship.ColumnInfo");
            this._flex_Ship.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Ship.ExtendLastCol = true;
            this._flex_Ship.IsShowFormSearch = true;
            this._flex_Ship.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_Ship.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_Ship.Location = new System.Drawing.Point(1, 1);
            this._flex_Ship.Name = "_flex_Ship";
            this._flex_Ship.Rows.DefaultSize = 22;
            this._flex_Ship.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_Ship.ShowCellLabels = true;
            this._flex_Ship.ShowCursor = true;
            this._flex_Ship.Size = new System.Drawing.Size(1274, 572);
            this._flex_Ship.StyleInfo = resources.GetString("_flex_Ship.StyleInfo");
            this._flex_Ship.TabIndex = 0;
            // 
            // tab_SHIP
            // 
            this.tab_SHIP.AttachedControl = this.tabControlPanel3;
            this.tab_SHIP.Name = "tab_SHIP";
            this.tab_SHIP.Text = "SHIP";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this._flex_GuiDo);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1276, 574);
            // 
            // 
            // 
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab_GuiDo;
            // 
            // _flex_GuiDo
            // 
            this._flex_GuiDo.AllowEditing = false;
            this._flex_GuiDo.AutoGenerateColumns = false;
            this._flex_GuiDo.AutoResize = false;
            this._flex_GuiDo.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_GuiDo.ColumnInfo = resources.GetString("_flex_GuiDo.ColumnInfo");
            this._flex_GuiDo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_GuiDo.ExtendLastCol = true;
            this._flex_GuiDo.IsShowFormSearch = true;
            this._flex_GuiDo.Location = new System.Drawing.Point(1, 1);
            this._flex_GuiDo.Name = "_flex_GuiDo";
            this._flex_GuiDo.Rows.DefaultSize = 22;
            this._flex_GuiDo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_GuiDo.ShowCellLabels = true;
            this._flex_GuiDo.ShowCursor = true;
            this._flex_GuiDo.Size = new System.Drawing.Size(1274, 572);
            this._flex_GuiDo.StyleInfo = resources.GetString("_flex_GuiDo.StyleInfo");
            this._flex_GuiDo.TabIndex = 0;
            // 
            // tab_GuiDo
            // 
            this.tab_GuiDo.AttachedControl = this.tabControlPanel2;
            this.tab_GuiDo.Name = "tab_GuiDo";
            this.tab_GuiDo.Text = "Gui do";
            // 
            // frm_GiatTELVILIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 729);
            this.Controls.Add(this.tab_Control);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_GiatTELVILIN";
            this.Text = "Phiếu giặt danh cho TELVILIN";
            this.fennerelPanel1.ResumeLayout(false);
            this.fennerelPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_NganTu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Diem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Xuong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).EndInit();
            this.tab_Control.ResumeLayout(false);
            this.tabControlPanel10.ResumeLayout(false);
            this.fennerelPanel2.ResumeLayout(false);
            this.fennerelPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtn_Set)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoiDung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Title)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._MK_Flex)).EndInit();
            this.tabControlPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_DonTon)).EndInit();
            this.tabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.log_grid)).EndInit();
            this.tabControlPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_TuThien)).EndInit();
            this.tabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.V2_grid)).EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Layve)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ship)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
