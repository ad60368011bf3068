using DevComponents.DotNetBar;
namespace Welvidor.Giat
{
    partial class frm_ThueXe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private  TelsaRel.FENNERELTabControl tab_Control;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_DS;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_New;
        private TelsaRel.FENNERELPanel pnl_left;
        private TelsaRel.AZICTC1FlexGrid _flex_KhachHang;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.TextBoxItem txt_KhachHang;
        private DevComponents.DotNetBar.Bar bar4;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private TelsaRel.AZICTC1FlexGrid _flex_New;
        private DevComponents.DotNetBar.TextBoxItem txt_ThanhTien;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private TelsaRel.AZICTC1FlexGrid _flex_DanhSach;
        private DevComponents.DotNetBar.Bar bar6;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.TextBoxItem z_Cong_DS;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private DevComponents.DotNetBar.ComboBoxItem cbo_Loc_TT;
        private TelsaRel.AZICTC1TextBox z_DoanhThu;
        private TelsaRel.AZICTC1TextBox z_SoDu;
        private TelsaRel.FENNERELButtonX btn_DT_SoDu;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELDateTimePicker dt_DenNgay;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.FENNERELDateTimePicker dt_TuNgay;
        private DevComponents.DotNetBar.ButtonItem tol_Ds_ThanhToan;
        private C1.Win.C1List.C1Combo cbo_matHang;
        private C1.Win.C1List.C1Combo cbo_TT;
        private DevComponents.DotNetBar.ButtonItem tol_New_ThanhToan;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem txt_Sear_Ds;
        private DevComponents.DotNetBar.LabelItem labelItem4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ThueXe));
            this.tab_Control = new TelsaRel.FENNERELTabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_DanhSach = new TelsaRel.AZICTC1FlexGrid();
            this.bar6 = new DevComponents.DotNetBar.Bar();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.z_Cong_DS = new DevComponents.DotNetBar.TextBoxItem();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.z_DoanhThu = new TelsaRel.AZICTC1TextBox();
            this.z_SoDu = new TelsaRel.AZICTC1TextBox();
            this.btn_DT_SoDu = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.dt_DenNgay = new TelsaRel.FENNERELDateTimePicker();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.dt_TuNgay = new TelsaRel.FENNERELDateTimePicker();
            this.bar4 = new DevComponents.DotNetBar.Bar();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.txt_Sear_Ds = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.cbo_Loc_TT = new DevComponents.DotNetBar.ComboBoxItem();
            this.tol_Ds_ThanhToan = new DevComponents.DotNetBar.ButtonItem();
            this.tab_DS = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.cbo_matHang = new C1.Win.C1List.C1Combo();
            this.cbo_TT = new C1.Win.C1List.C1Combo();
            this._flex_New = new TelsaRel.AZICTC1FlexGrid();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnl_left = new TelsaRel.FENNERELPanel();
            this._flex_KhachHang = new TelsaRel.AZICTC1FlexGrid();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.txt_KhachHang = new DevComponents.DotNetBar.TextBoxItem();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txt_ThanhTien = new DevComponents.DotNetBar.TextBoxItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.tol_New_ThanhToan = new DevComponents.DotNetBar.ButtonItem();
            this.tab_New = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).BeginInit();
            this.tab_Control.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_DanhSach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar6)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z_DoanhThu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.z_SoDu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_matHang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_New)).BeginInit();
            this.pnl_left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KhachHang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_Control
            // 
            this.tab_Control.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tab_Control.CanReorderTabs = true;
            this.tab_Control.Controls.Add(this.tabControlPanel2);
            this.tab_Control.Controls.Add(this.tabControlPanel1);
            this.tab_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Control.Location = new System.Drawing.Point(0, 0);
            this.tab_Control.Name = "tab_Control";
            this.tab_Control.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tab_Control.SelectedTabIndex = 0;
            this.tab_Control.Size = new System.Drawing.Size(1008, 729);
            this.tab_Control.TabIndex = 0;
            this.tab_Control.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Control.Tabs.Add(this.tab_New);
            this.tab_Control.Tabs.Add(this.tab_DS);
            this.tab_Control.Text = "fennerelTabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this._flex_DanhSach);
            this.tabControlPanel2.Controls.Add(this.bar6);
            this.tabControlPanel2.Controls.Add(this.fennerelPanel1);
            this.tabControlPanel2.Controls.Add(this.bar4);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1008, 703);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab_DS;
            // 
            // _flex_DanhSach
            // 
            this._flex_DanhSach.AutoGenerateColumns = false;
            this._flex_DanhSach.AutoResize = false;
            this._flex_DanhSach.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_DanhSach.ColumnInfo = resources.GetString("_flex_DanhSach.ColumnInfo");
            this._flex_DanhSach.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_DanhSach.ExtendLastCol = true;
            this._flex_DanhSach.IsShowFormSearch = true;
            this._flex_DanhSach.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_DanhSach.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_DanhSach.Location = new System.Drawing.Point(1, 29);
            this._flex_DanhSach.Name = "_flex_DanhSach";
            this._flex_DanhSach.Rows.DefaultSize = 22;
            this._flex_DanhSach.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_DanhSach.ShowCellLabels = true;
            this._flex_DanhSach.ShowCursor = true;
            this._flex_DanhSach.Size = new System.Drawing.Size(1006, 563);
            this._flex_DanhSach.StyleInfo = resources.GetString("_flex_DanhSach.StyleInfo");
            this._flex_DanhSach.TabIndex = 53;
            // 
            // bar6
            // 
            this.bar6.AntiAlias = true;
            this.bar6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar6.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.z_Cong_DS});
            this.bar6.Location = new System.Drawing.Point(1, 592);
            this.bar6.Name = "bar6";
            this.bar6.Size = new System.Drawing.Size(1006, 24);
            this.bar6.Stretch = true;
            this.bar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar6.TabIndex = 8;
            this.bar6.TabStop = false;
            this.bar6.Text = "bar6";
            // 
            // labelItem3
            // 
            this.labelItem3.Image = ((System.Drawing.Image)(resources.GetObject("labelItem3.Image")));
            this.labelItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "=";
            // 
            // z_Cong_DS
            // 
            this.z_Cong_DS.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_Cong_DS.Name = "z_Cong_DS";
            this.z_Cong_DS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_Cong_DS.TextBoxWidth = 120;
            this.z_Cong_DS.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelPanel1.Controls.Add(this.z_DoanhThu);
            this.fennerelPanel1.Controls.Add(this.z_SoDu);
            this.fennerelPanel1.Controls.Add(this.btn_DT_SoDu);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX4);
            this.fennerelPanel1.Controls.Add(this.dt_DenNgay);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel1.Controls.Add(this.dt_TuNgay);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel1.Location = new System.Drawing.Point(1, 616);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(1006, 86);
            this.fennerelPanel1.TabIndex = 7;
            // 
            // z_DoanhThu
            // 
            this.z_DoanhThu.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Decimal;
            this.z_DoanhThu.BackColor = System.Drawing.Color.Yellow;
            this.z_DoanhThu.CustomFormat = "N0";
            this.z_DoanhThu.DataType = typeof(decimal);
            this.z_DoanhThu.DisplayFormat.CustomFormat = "N0";
            this.z_DoanhThu.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.z_DoanhThu.EditFormat.CustomFormat = "N0";
            this.z_DoanhThu.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.z_DoanhThu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.z_DoanhThu.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.z_DoanhThu.Location = new System.Drawing.Point(395, 40);
            this.z_DoanhThu.Name = "z_DoanhThu";
            this.z_DoanhThu.Size = new System.Drawing.Size(198, 29);
            this.z_DoanhThu.TabIndex = 9;
            this.z_DoanhThu.Tag = null;
            this.z_DoanhThu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // z_SoDu
            // 
            this.z_SoDu.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Decimal;
            this.z_SoDu.BackColor = System.Drawing.Color.Cyan;
            this.z_SoDu.CustomFormat = "N0";
            this.z_SoDu.DataType = typeof(decimal);
            this.z_SoDu.DisplayFormat.CustomFormat = "N0";
            this.z_SoDu.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.z_SoDu.EditFormat.CustomFormat = "N0";
            this.z_SoDu.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.z_SoDu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.z_SoDu.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.z_SoDu.Location = new System.Drawing.Point(613, 40);
            this.z_SoDu.Name = "z_SoDu";
            this.z_SoDu.Size = new System.Drawing.Size(198, 29);
            this.z_SoDu.TabIndex = 10;
            this.z_SoDu.Tag = null;
            this.z_SoDu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_DT_SoDu
            // 
            this.btn_DT_SoDu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DT_SoDu.BackColor = System.Drawing.Color.Transparent;
            this.btn_DT_SoDu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_DT_SoDu.Image = ((System.Drawing.Image)(resources.GetObject("btn_DT_SoDu.Image")));
            this.btn_DT_SoDu.Location = new System.Drawing.Point(213, 22);
            this.btn_DT_SoDu.Name = "btn_DT_SoDu";
            this.btn_DT_SoDu.Size = new System.Drawing.Size(121, 47);
            this.btn_DT_SoDu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_DT_SoDu.TabIndex = 8;
            this.btn_DT_SoDu.Text = "<b> Tìm kiếm </b>";
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX4.Location = new System.Drawing.Point(395, 9);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(90, 26);
            this.fennerelLableX4.TabIndex = 5;
            this.fennerelLableX4.Text = "Doanh thu";
            // 
            // dt_DenNgay
            // 
            this.dt_DenNgay.CustomFormat = "dd/MM/yyyy HH:mm tt";
            this.dt_DenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_DenNgay.Location = new System.Drawing.Point(30, 57);
            this.dt_DenNgay.Name = "dt_DenNgay";
            this.dt_DenNgay.Size = new System.Drawing.Size(152, 20);
            this.dt_DenNgay.TabIndex = 6;
            this.dt_DenNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX3.Location = new System.Drawing.Point(628, 10);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(128, 26);
            this.fennerelLableX3.TabIndex = 4;
            this.fennerelLableX3.Text = "Số tiền hiện có";
            // 
            // dt_TuNgay
            // 
            this.dt_TuNgay.CustomFormat = "dd/MM/yyyy HH:mm tt";
            this.dt_TuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_TuNgay.Location = new System.Drawing.Point(30, 22);
            this.dt_TuNgay.Name = "dt_TuNgay";
            this.dt_TuNgay.Size = new System.Drawing.Size(148, 20);
            this.dt_TuNgay.TabIndex = 7;
            this.dt_TuNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // bar4
            // 
            this.bar4.AntiAlias = true;
            this.bar4.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar4.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.txt_Sear_Ds,
            this.labelItem4,
            this.cbo_Loc_TT,
            this.tol_Ds_ThanhToan});
            this.bar4.Location = new System.Drawing.Point(1, 1);
            this.bar4.Name = "bar4";
            this.bar4.Size = new System.Drawing.Size(1006, 28);
            this.bar4.Stretch = true;
            this.bar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar4.TabIndex = 5;
            this.bar4.TabStop = false;
            this.bar4.Text = "bar4";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Tìm kiếm";
            // 
            // txt_Sear_Ds
            // 
            this.txt_Sear_Ds.Name = "txt_Sear_Ds";
            this.txt_Sear_Ds.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Sear_Ds.TextBoxWidth = 150;
            this.txt_Sear_Ds.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "Tình trạng";
            // 
            // cbo_Loc_TT
            // 
            this.cbo_Loc_TT.DropDownHeight = 106;
            this.cbo_Loc_TT.ItemHeight = 17;
            this.cbo_Loc_TT.Name = "cbo_Loc_TT";
            // 
            // tol_Ds_ThanhToan
            // 
            this.tol_Ds_ThanhToan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Ds_ThanhToan.FontBold = true;
            this.tol_Ds_ThanhToan.ForeColor = System.Drawing.Color.Red;
            this.tol_Ds_ThanhToan.Image = ((System.Drawing.Image)(resources.GetObject("tol_Ds_ThanhToan.Image")));
            this.tol_Ds_ThanhToan.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tol_Ds_ThanhToan.Name = "tol_Ds_ThanhToan";
            this.tol_Ds_ThanhToan.Text = "Thanh toán";
            // 
            // tab_DS
            // 
            this.tab_DS.AttachedControl = this.tabControlPanel2;
            this.tab_DS.Name = "tab_DS";
            this.tab_DS.Text = "Danh sách";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.cbo_matHang);
            this.tabControlPanel1.Controls.Add(this.cbo_TT);
            this.tabControlPanel1.Controls.Add(this._flex_New);
            this.tabControlPanel1.Controls.Add(this.expandableSplitter1);
            this.tabControlPanel1.Controls.Add(this.bar2);
            this.tabControlPanel1.Controls.Add(this.bar1);
            this.tabControlPanel1.Controls.Add(this.pnl_left);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1008, 703);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab_New;
            // 
            // cbo_matHang
            // 
            this.cbo_matHang.AddItemSeparator = ';';
            this.cbo_matHang.AutoCompletion = true;
            this.cbo_matHang.AutoDropDown = true;
            this.cbo_matHang.Caption = "";
            this.cbo_matHang.CaptionHeight = 17;
            this.cbo_matHang.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_matHang.ColumnCaptionHeight = 17;
            this.cbo_matHang.ColumnFooterHeight = 17;
            this.cbo_matHang.ColumnHeaders = false;
            this.cbo_matHang.ContentHeight = 15;
            this.cbo_matHang.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_matHang.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_matHang.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_matHang.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_matHang.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_matHang.EditorHeight = 15;
            this.cbo_matHang.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_matHang.Images"))));
            this.cbo_matHang.ItemHeight = 15;
            this.cbo_matHang.Location = new System.Drawing.Point(449, 385);
            this.cbo_matHang.MatchEntryTimeout = ((long)(2000));
            this.cbo_matHang.MaxDropDownItems = ((short)(11));
            this.cbo_matHang.MaxLength = 32767;
            this.cbo_matHang.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_matHang.Name = "cbo_matHang";
            this.cbo_matHang.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_matHang.Size = new System.Drawing.Size(106, 21);
            this.cbo_matHang.TabIndex = 54;
            this.cbo_matHang.Text = "c1Combo1";
            this.cbo_matHang.PropBag = resources.GetString("cbo_matHang.PropBag");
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
            this.cbo_TT.Location = new System.Drawing.Point(352, 296);
            this.cbo_TT.MatchEntryTimeout = ((long)(2000));
            this.cbo_TT.MaxDropDownItems = ((short)(11));
            this.cbo_TT.MaxLength = 32767;
            this.cbo_TT.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_TT.Name = "cbo_TT";
            this.cbo_TT.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_TT.Size = new System.Drawing.Size(305, 21);
            this.cbo_TT.TabIndex = 53;
            this.cbo_TT.Text = "c1Combo1";
            this.cbo_TT.PropBag = resources.GetString("cbo_TT.PropBag");
            // 
            // _flex_New
            // 
            this._flex_New.AutoGenerateColumns = false;
            this._flex_New.AutoResize = false;
            this._flex_New.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_New.ColumnInfo = resources.GetString("_flex_New.ColumnInfo");
            this._flex_New.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_New.ExtendLastCol = true;
            this._flex_New.IsShowFormSearch = true;
            this._flex_New.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_New.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_New.Location = new System.Drawing.Point(298, 26);
            this._flex_New.Name = "_flex_New";
            this._flex_New.Rows.DefaultSize = 22;
            this._flex_New.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex_New.ShowCellLabels = true;
            this._flex_New.ShowCursor = true;
            this._flex_New.Size = new System.Drawing.Size(709, 652);
            this._flex_New.StyleInfo = resources.GetString("_flex_New.StyleInfo");
            this._flex_New.TabIndex = 52;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandableControl = this.pnl_left;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(292, 26);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 652);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 51;
            this.expandableSplitter1.TabStop = false;
            // 
            // pnl_left
            // 
            this.pnl_left.BackColor = System.Drawing.Color.Transparent;
            this.pnl_left.Controls.Add(this._flex_KhachHang);
            this.pnl_left.Controls.Add(this.bar3);
            this.pnl_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_left.Location = new System.Drawing.Point(1, 1);
            this.pnl_left.Name = "pnl_left";
            this.pnl_left.Size = new System.Drawing.Size(291, 701);
            this.pnl_left.TabIndex = 3;
            // 
            // _flex_KhachHang
            // 
            this._flex_KhachHang.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this._flex_KhachHang.AutoGenerateColumns = false;
            this._flex_KhachHang.AutoResize = false;
            this._flex_KhachHang.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_KhachHang.ColumnInfo = "4,1,0,0,0,85,Columns:0{Width:25;}\t1{Name:\"PK_ID\";Caption:\"PK_ID\";Visible:False;}\t2{Name:\"DienThoai\";Caption:\"Điện thoại\";Style:\"TextAlign:LeftCenter;\";}\t3{Name:\"TenGoi\";Caption:\"Tên gọi\";}\t";
            this._flex_KhachHang.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_KhachHang.ExtendLastCol = true;
            this._flex_KhachHang.IsShowFormSearch = true;
            this._flex_KhachHang.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_KhachHang.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_KhachHang.Location = new System.Drawing.Point(0, 24);
            this._flex_KhachHang.Name = "_flex_KhachHang";
            this._flex_KhachHang.Rows.DefaultSize = 22;
            this._flex_KhachHang.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_KhachHang.ShowCellLabels = true;
            this._flex_KhachHang.ShowCursor = true;
            this._flex_KhachHang.Size = new System.Drawing.Size(291, 677);
            this._flex_KhachHang.StyleInfo = resources.GetString("_flex_KhachHang.StyleInfo");
            this._flex_KhachHang.TabIndex = 2;
            // 
            // bar3
            // 
            this.bar3.AntiAlias = true;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockSide = DevComponents.DotNetBar.eDockSide.Left;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem5,
            this.txt_KhachHang});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(291, 24);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 1;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // labelItem5
            // 
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "Tìm khách hàng";
            // 
            // txt_KhachHang
            // 
            this.txt_KhachHang.Name = "txt_KhachHang";
            this.txt_KhachHang.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_KhachHang.TextBoxWidth = 180;
            this.txt_KhachHang.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.txt_ThanhTien});
            this.bar2.Location = new System.Drawing.Point(292, 678);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(715, 24);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 5;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // labelItem1
            // 
            this.labelItem1.Image = ((System.Drawing.Image)(resources.GetObject("labelItem1.Image")));
            this.labelItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "=";
            // 
            // txt_ThanhTien
            // 
            this.txt_ThanhTien.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.txt_ThanhTien.Name = "txt_ThanhTien";
            this.txt_ThanhTien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ThanhTien.TextBoxWidth = 120;
            this.txt_ThanhTien.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tol_New_ThanhToan});
            this.bar1.Location = new System.Drawing.Point(292, 1);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(715, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 4;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // tol_New_ThanhToan
            // 
            this.tol_New_ThanhToan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_New_ThanhToan.FontBold = true;
            this.tol_New_ThanhToan.ForeColor = System.Drawing.Color.Red;
            this.tol_New_ThanhToan.Image = ((System.Drawing.Image)(resources.GetObject("tol_New_ThanhToan.Image")));
            this.tol_New_ThanhToan.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tol_New_ThanhToan.Name = "tol_New_ThanhToan";
            this.tol_New_ThanhToan.Text = "Thanh toán";
            // 
            // tab_New
            // 
            this.tab_New.AttachedControl = this.tabControlPanel1;
            this.tab_New.Name = "tab_New";
            this.tab_New.Text = "Lập mới";
            // 
            // frm_ThueXe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.tab_Control);
            this.DoubleBuffered = true;
            this.Name = "frm_ThueXe";
            this.Text = "THUÊ, GỬI";
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).EndInit();
            this.tab_Control.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_DanhSach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar6)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            this.fennerelPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z_DoanhThu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.z_SoDu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_matHang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_New)).EndInit();
            this.pnl_left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KhachHang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
