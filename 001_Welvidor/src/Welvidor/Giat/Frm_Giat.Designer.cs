namespace Welvidor.Giat
{
    partial class frm_Giat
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Giat));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.z_Cong_Hang = new DevComponents.DotNetBar.TextBoxItem();
            this._flex_CT = new TelsaRel.AZICTC1FlexGrid();
            this.tab_Control = new TelsaRel.FENNERELTabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this._filex_Users = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.fennerelButtonX1 = new TelsaRel.FENNERELButtonX();
            this.btn_Save = new TelsaRel.FENNERELButtonX();
            this.btn_New = new TelsaRel.FENNERELButtonX();
            this.txt_Face = new TelsaRel.AZICTC1TextBox();
            this.txt_Zalo = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX9 = new TelsaRel.FENNERELLableX();
            this.txt_Email = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX8 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.txt_MoTa = new TelsaRel.AZICTC1TextBox();
            this.txt_DiaChi = new TelsaRel.AZICTC1TextBox();
            this.txt_SoCho = new TelsaRel.AZICTC1TextBox();
            this.txt_SoDu = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX11 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX10 = new TelsaRel.FENNERELLableX();
            this.txt_TenGoi = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX13 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.txt_ten = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.txt_DienThoai = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX14 = new TelsaRel.FENNERELLableX();
            this._flex_THPS = new TelsaRel.AZICTC1FlexGrid();
            this.bar5 = new DevComponents.DotNetBar.Bar();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.z_PSTang = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem9 = new DevComponents.DotNetBar.LabelItem();
            this.z_PSGiam = new DevComponents.DotNetBar.TextBoxItem();
            this.tab_TaoMoi = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.cbo_matHang = new C1.Win.C1List.C1Combo();
            this.cbo_TT = new C1.Win.C1List.C1Combo();
            this.cbo_May = new C1.Win.C1List.C1Combo();
            this._flex_Phieu = new TelsaRel.AZICTC1FlexGrid();
            this.bar4 = new DevComponents.DotNetBar.Bar();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.textBoxItem4 = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.z_Cong_phieu = new DevComponents.DotNetBar.TextBoxItem();
            this.txt_Record = new DevComponents.DotNetBar.TextBoxItem();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this._flex_KhachHang = new TelsaRel.AZICTC1FlexGrid();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.txt_KhachHang = new DevComponents.DotNetBar.TextBoxItem();
            this.tab_KhachHang = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_DS = new TelsaRel.AZICTC1FlexGrid();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.z_Tien_DS = new DevComponents.DotNetBar.TextBoxItem();
            this.txt_Record_ds = new DevComponents.DotNetBar.TextBoxItem();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.z_SoDu = new TelsaRel.AZICTC1TextBox();
            this.btn_SendMail = new TelsaRel.FENNERELButtonX();
            this.btn_DT_SoDu = new TelsaRel.FENNERELButtonX();
            this.dt_DenNgay = new TelsaRel.FENNERELDateTimePicker();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.dt_TuNgay = new TelsaRel.FENNERELDateTimePicker();
            this.tab_Phieu = new DevComponents.DotNetBar.TabItem(this.components);
            this.btn_Export = new TelsaRel.FENNERELButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_CT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).BeginInit();
            this.tab_Control.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filex_Users)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Face)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Zalo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoTa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoCho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenGoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DienThoai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_THPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar5)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_matHang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_May)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Phieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KhachHang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_DS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z_SoDu)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem4,
            this.z_Cong_Hang});
            this.bar1.Location = new System.Drawing.Point(0, 705);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1008, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem4
            // 
            this.labelItem4.Image = ((System.Drawing.Image)(resources.GetObject("labelItem4.Image")));
            this.labelItem4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "=";
            // 
            // z_Cong_Hang
            // 
            this.z_Cong_Hang.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_Cong_Hang.Name = "z_Cong_Hang";
            this.z_Cong_Hang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_Cong_Hang.TextBoxWidth = 120;
            this.z_Cong_Hang.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // _flex_CT
            // 
            this._flex_CT.AutoGenerateColumns = false;
            this._flex_CT.AutoResize = false;
            this._flex_CT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_CT.ColumnInfo = resources.GetString("_flex_CT.ColumnInfo");
            this._flex_CT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._flex_CT.ExtendLastCol = true;
            this._flex_CT.IsShowFormSearch = true;
            this._flex_CT.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_CT.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_CT.Location = new System.Drawing.Point(0, 555);
            this._flex_CT.Name = "_flex_CT";
            this._flex_CT.Rows.DefaultSize = 22;
            this._flex_CT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_CT.ShowCellLabels = true;
            this._flex_CT.ShowCursor = true;
            this._flex_CT.Size = new System.Drawing.Size(1008, 150);
            this._flex_CT.StyleInfo = resources.GetString("_flex_CT.StyleInfo");
            this._flex_CT.TabIndex = 1;
            // 
            // tab_Control
            // 
            this.tab_Control.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tab_Control.CanReorderTabs = true;
            this.tab_Control.Controls.Add(this.tabControlPanel2);
            this.tab_Control.Controls.Add(this.tabControlPanel3);
            this.tab_Control.Controls.Add(this.tabControlPanel1);
            this.tab_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Control.Location = new System.Drawing.Point(0, 0);
            this.tab_Control.Name = "tab_Control";
            this.tab_Control.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tab_Control.SelectedTabIndex = 1;
            this.tab_Control.Size = new System.Drawing.Size(1008, 555);
            this.tab_Control.TabIndex = 2;
            this.tab_Control.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Control.Tabs.Add(this.tab_KhachHang);
            this.tab_Control.Tabs.Add(this.tab_Phieu);
            this.tab_Control.Tabs.Add(this.tab_TaoMoi);
            this.tab_Control.Text = "fennerelTabControl1";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this._filex_Users);
            this.tabControlPanel3.Controls.Add(this.fennerelPanel3);
            this.tabControlPanel3.Controls.Add(this._flex_THPS);
            this.tabControlPanel3.Controls.Add(this.bar5);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1008, 529);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tab_TaoMoi;
            // 
            // _filex_Users
            // 
            this._filex_Users.AutoGenerateColumns = false;
            this._filex_Users.AutoResize = false;
            this._filex_Users.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._filex_Users.ColumnInfo = resources.GetString("_filex_Users.ColumnInfo");
            this._filex_Users.Dock = System.Windows.Forms.DockStyle.Fill;
            this._filex_Users.ExtendLastCol = true;
            this._filex_Users.IsShowFormSearch = true;
            this._filex_Users.Location = new System.Drawing.Point(1, 1);
            this._filex_Users.Name = "_filex_Users";
            this._filex_Users.Rows.DefaultSize = 22;
            this._filex_Users.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._filex_Users.ShowCellLabels = true;
            this._filex_Users.ShowCursor = true;
            this._filex_Users.Size = new System.Drawing.Size(676, 366);
            this._filex_Users.StyleInfo = resources.GetString("_filex_Users.StyleInfo");
            this._filex_Users.TabIndex = 6;
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this.fennerelButtonX1);
            this.fennerelPanel3.Controls.Add(this.btn_Save);
            this.fennerelPanel3.Controls.Add(this.btn_New);
            this.fennerelPanel3.Controls.Add(this.txt_Face);
            this.fennerelPanel3.Controls.Add(this.txt_Zalo);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX9);
            this.fennerelPanel3.Controls.Add(this.txt_Email);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX8);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX7);
            this.fennerelPanel3.Controls.Add(this.txt_MoTa);
            this.fennerelPanel3.Controls.Add(this.txt_DiaChi);
            this.fennerelPanel3.Controls.Add(this.txt_SoCho);
            this.fennerelPanel3.Controls.Add(this.txt_SoDu);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX11);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX10);
            this.fennerelPanel3.Controls.Add(this.txt_TenGoi);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX13);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX5);
            this.fennerelPanel3.Controls.Add(this.txt_ten);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel3.Controls.Add(this.txt_DienThoai);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX14);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.fennerelPanel3.Location = new System.Drawing.Point(677, 1);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(330, 366);
            this.fennerelPanel3.TabIndex = 0;
            // 
            // fennerelButtonX1
            // 
            this.fennerelButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.fennerelButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.fennerelButtonX1.Image = ((System.Drawing.Image)(resources.GetObject("fennerelButtonX1.Image")));
            this.fennerelButtonX1.Location = new System.Drawing.Point(225, 321);
            this.fennerelButtonX1.Name = "fennerelButtonX1";
            this.fennerelButtonX1.Size = new System.Drawing.Size(92, 28);
            this.fennerelButtonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fennerelButtonX1.TabIndex = 12;
            this.fennerelButtonX1.Text = "Send mail";
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.Location = new System.Drawing.Point(127, 321);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(92, 28);
            this.btn_Save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Save.TabIndex = 10;
            this.btn_Save.Text = "[F3] Lưu";
            // 
            // btn_New
            // 
            this.btn_New.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_New.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_New.Image = ((System.Drawing.Image)(resources.GetObject("btn_New.Image")));
            this.btn_New.Location = new System.Drawing.Point(15, 321);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(92, 28);
            this.btn_New.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_New.TabIndex = 11;
            this.btn_New.Text = "[F4] Mới";
            // 
            // txt_Face
            // 
            this.txt_Face.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_Face.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Face.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Face.Location = new System.Drawing.Point(159, 170);
            this.txt_Face.Name = "txt_Face";
            this.txt_Face.Size = new System.Drawing.Size(146, 20);
            this.txt_Face.TabIndex = 6;
            this.txt_Face.Tag = null;
            // 
            // txt_Zalo
            // 
            this.txt_Zalo.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_Zalo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Zalo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Zalo.Location = new System.Drawing.Point(159, 125);
            this.txt_Zalo.Name = "txt_Zalo";
            this.txt_Zalo.Size = new System.Drawing.Size(146, 20);
            this.txt_Zalo.TabIndex = 4;
            this.txt_Zalo.Tag = null;
            // 
            // fennerelLableX9
            // 
            this.fennerelLableX9.AutoSize = true;
            this.fennerelLableX9.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX9.Location = new System.Drawing.Point(159, 148);
            this.fennerelLableX9.Name = "fennerelLableX9";
            this.fennerelLableX9.Size = new System.Drawing.Size(27, 15);
            this.fennerelLableX9.TabIndex = 0;
            this.fennerelLableX9.Text = "Face";
            // 
            // txt_Email
            // 
            this.txt_Email.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_Email.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Email.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Email.Location = new System.Drawing.Point(159, 82);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(146, 20);
            this.txt_Email.TabIndex = 2;
            this.txt_Email.Tag = null;
            // 
            // fennerelLableX8
            // 
            this.fennerelLableX8.AutoSize = true;
            this.fennerelLableX8.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX8.Location = new System.Drawing.Point(159, 103);
            this.fennerelLableX8.Name = "fennerelLableX8";
            this.fennerelLableX8.Size = new System.Drawing.Size(24, 15);
            this.fennerelLableX8.TabIndex = 0;
            this.fennerelLableX8.Text = "Zalo";
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Location = new System.Drawing.Point(159, 60);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(30, 15);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "Email";
            // 
            // txt_MoTa
            // 
            this.txt_MoTa.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_MoTa.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_MoTa.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_MoTa.Location = new System.Drawing.Point(13, 258);
            this.txt_MoTa.Name = "txt_MoTa";
            this.txt_MoTa.Size = new System.Drawing.Size(292, 20);
            this.txt_MoTa.TabIndex = 8;
            this.txt_MoTa.Tag = null;
            // 
            // txt_DiaChi
            // 
            this.txt_DiaChi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_DiaChi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DiaChi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DiaChi.Location = new System.Drawing.Point(13, 213);
            this.txt_DiaChi.Name = "txt_DiaChi";
            this.txt_DiaChi.Size = new System.Drawing.Size(292, 20);
            this.txt_DiaChi.TabIndex = 7;
            this.txt_DiaChi.Tag = null;
            // 
            // txt_SoCho
            // 
            this.txt_SoCho.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.txt_SoCho.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txt_SoCho.CustomFormat = "N0";
            this.txt_SoCho.DataType = typeof(decimal);
            this.txt_SoCho.DisplayFormat.CustomFormat = "N0";
            this.txt_SoCho.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SoCho.EditFormat.CustomFormat = "N0";
            this.txt_SoCho.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SoCho.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_SoCho.Location = new System.Drawing.Point(53, 281);
            this.txt_SoCho.Name = "txt_SoCho";
            this.txt_SoCho.ReadOnly = true;
            this.txt_SoCho.Size = new System.Drawing.Size(121, 20);
            this.txt_SoCho.TabIndex = 9;
            this.txt_SoCho.Tag = null;
            this.txt_SoCho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_SoDu
            // 
            this.txt_SoDu.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.txt_SoDu.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.txt_SoDu.CustomFormat = "N0";
            this.txt_SoDu.DataType = typeof(decimal);
            this.txt_SoDu.DisplayFormat.CustomFormat = "N0";
            this.txt_SoDu.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SoDu.EditFormat.CustomFormat = "N0";
            this.txt_SoDu.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SoDu.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_SoDu.Location = new System.Drawing.Point(13, 170);
            this.txt_SoDu.Name = "txt_SoDu";
            this.txt_SoDu.ReadOnly = true;
            this.txt_SoDu.Size = new System.Drawing.Size(121, 20);
            this.txt_SoDu.TabIndex = 5;
            this.txt_SoDu.Tag = null;
            this.txt_SoDu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fennerelLableX11
            // 
            this.fennerelLableX11.AutoSize = true;
            this.fennerelLableX11.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX11.Location = new System.Drawing.Point(13, 236);
            this.fennerelLableX11.Name = "fennerelLableX11";
            this.fennerelLableX11.Size = new System.Drawing.Size(30, 15);
            this.fennerelLableX11.TabIndex = 0;
            this.fennerelLableX11.Text = "Mô tả";
            // 
            // fennerelLableX10
            // 
            this.fennerelLableX10.AutoSize = true;
            this.fennerelLableX10.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX10.Location = new System.Drawing.Point(13, 191);
            this.fennerelLableX10.Name = "fennerelLableX10";
            this.fennerelLableX10.Size = new System.Drawing.Size(36, 15);
            this.fennerelLableX10.TabIndex = 0;
            this.fennerelLableX10.Text = "Địa chỉ";
            // 
            // txt_TenGoi
            // 
            this.txt_TenGoi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_TenGoi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_TenGoi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_TenGoi.Location = new System.Drawing.Point(16, 82);
            this.txt_TenGoi.Name = "txt_TenGoi";
            this.txt_TenGoi.Size = new System.Drawing.Size(121, 20);
            this.txt_TenGoi.TabIndex = 1;
            this.txt_TenGoi.Tag = null;
            // 
            // fennerelLableX13
            // 
            this.fennerelLableX13.AutoSize = true;
            this.fennerelLableX13.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX13.Location = new System.Drawing.Point(16, 284);
            this.fennerelLableX13.Name = "fennerelLableX13";
            this.fennerelLableX13.Size = new System.Drawing.Size(37, 15);
            this.fennerelLableX13.TabIndex = 0;
            this.fennerelLableX13.Text = "Số chờ";
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.AutoSize = true;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(13, 148);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(31, 15);
            this.fennerelLableX5.TabIndex = 0;
            this.fennerelLableX5.Text = "Số dư";
            // 
            // txt_ten
            // 
            this.txt_ten.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_ten.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ten.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ten.Location = new System.Drawing.Point(16, 125);
            this.txt_ten.Name = "txt_ten";
            this.txt_ten.Size = new System.Drawing.Size(121, 20);
            this.txt_ten.TabIndex = 3;
            this.txt_ten.Tag = null;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(13, 61);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(42, 15);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Tên Gọi";
            // 
            // txt_DienThoai
            // 
            this.txt_DienThoai.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_DienThoai.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DienThoai.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DienThoai.Location = new System.Drawing.Point(13, 35);
            this.txt_DienThoai.Name = "txt_DienThoai";
            this.txt_DienThoai.Size = new System.Drawing.Size(121, 20);
            this.txt_DienThoai.TabIndex = 0;
            this.txt_DienThoai.Tag = null;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(16, 109);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(21, 15);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "Tên";
            // 
            // fennerelLableX14
            // 
            this.fennerelLableX14.AutoSize = true;
            this.fennerelLableX14.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX14.Location = new System.Drawing.Point(13, 13);
            this.fennerelLableX14.Name = "fennerelLableX14";
            this.fennerelLableX14.Size = new System.Drawing.Size(52, 15);
            this.fennerelLableX14.TabIndex = 0;
            this.fennerelLableX14.Text = "Điện thoại";
            // 
            // _flex_THPS
            // 
            this._flex_THPS.AutoGenerateColumns = false;
            this._flex_THPS.AutoResize = false;
            this._flex_THPS.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_THPS.ColumnInfo = resources.GetString("_flex_THPS.ColumnInfo");
            this._flex_THPS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._flex_THPS.ExtendLastCol = true;
            this._flex_THPS.IsShowFormSearch = true;
            this._flex_THPS.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_THPS.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_THPS.Location = new System.Drawing.Point(1, 367);
            this._flex_THPS.Name = "_flex_THPS";
            this._flex_THPS.Rows.DefaultSize = 22;
            this._flex_THPS.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_THPS.ShowCellLabels = true;
            this._flex_THPS.ShowCursor = true;
            this._flex_THPS.Size = new System.Drawing.Size(1006, 137);
            this._flex_THPS.StyleInfo = resources.GetString("_flex_THPS.StyleInfo");
            this._flex_THPS.TabIndex = 4;
            // 
            // bar5
            // 
            this.bar5.AntiAlias = true;
            this.bar5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar5.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem8,
            this.z_PSTang,
            this.labelItem9,
            this.z_PSGiam});
            this.bar5.Location = new System.Drawing.Point(1, 504);
            this.bar5.Name = "bar5";
            this.bar5.Size = new System.Drawing.Size(1006, 24);
            this.bar5.Stretch = true;
            this.bar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar5.TabIndex = 3;
            this.bar5.TabStop = false;
            this.bar5.Text = "bar5";
            // 
            // labelItem8
            // 
            this.labelItem8.Image = ((System.Drawing.Image)(resources.GetObject("labelItem8.Image")));
            this.labelItem8.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = "=";
            // 
            // z_PSTang
            // 
            this.z_PSTang.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_PSTang.Name = "z_PSTang";
            this.z_PSTang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_PSTang.TextBoxWidth = 120;
            this.z_PSTang.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem9
            // 
            this.labelItem9.Image = ((System.Drawing.Image)(resources.GetObject("labelItem9.Image")));
            this.labelItem9.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem9.Name = "labelItem9";
            this.labelItem9.Text = "=";
            // 
            // z_PSGiam
            // 
            this.z_PSGiam.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_PSGiam.Name = "z_PSGiam";
            this.z_PSGiam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_PSGiam.TextBoxWidth = 120;
            this.z_PSGiam.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // tab_TaoMoi
            // 
            this.tab_TaoMoi.AttachedControl = this.tabControlPanel3;
            this.tab_TaoMoi.Name = "tab_TaoMoi";
            this.tab_TaoMoi.Text = "Tạo khách mới";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.cbo_matHang);
            this.tabControlPanel1.Controls.Add(this.cbo_TT);
            this.tabControlPanel1.Controls.Add(this.cbo_May);
            this.tabControlPanel1.Controls.Add(this._flex_Phieu);
            this.tabControlPanel1.Controls.Add(this.bar4);
            this.tabControlPanel1.Controls.Add(this.fennerelPanel2);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1008, 529);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab_KhachHang;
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
            this.cbo_matHang.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightUp;
            this.cbo_matHang.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_matHang.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_matHang.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_matHang.EditorHeight = 15;
            this.cbo_matHang.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_matHang.Images"))));
            this.cbo_matHang.ItemHeight = 15;
            this.cbo_matHang.Location = new System.Drawing.Point(482, 254);
            this.cbo_matHang.MatchEntryTimeout = ((long)(2000));
            this.cbo_matHang.MaxDropDownItems = ((short)(11));
            this.cbo_matHang.MaxLength = 32767;
            this.cbo_matHang.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_matHang.Name = "cbo_matHang";
            this.cbo_matHang.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_matHang.Size = new System.Drawing.Size(106, 21);
            this.cbo_matHang.TabIndex = 7;
            this.cbo_matHang.Text = "c1Combo1";
            this.cbo_matHang.Visible = false;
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
            this.cbo_TT.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightUp;
            this.cbo_TT.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_TT.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_TT.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_TT.EditorHeight = 15;
            this.cbo_TT.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_TT.Images"))));
            this.cbo_TT.ItemHeight = 15;
            this.cbo_TT.Location = new System.Drawing.Point(385, 165);
            this.cbo_TT.MatchEntryTimeout = ((long)(2000));
            this.cbo_TT.MaxDropDownItems = ((short)(11));
            this.cbo_TT.MaxLength = 32767;
            this.cbo_TT.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_TT.Name = "cbo_TT";
            this.cbo_TT.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_TT.Size = new System.Drawing.Size(305, 21);
            this.cbo_TT.TabIndex = 6;
            this.cbo_TT.Text = "c1Combo1";
            this.cbo_TT.Visible = false;
            this.cbo_TT.PropBag = resources.GetString("cbo_TT.PropBag");
            // 
            // cbo_May
            // 
            this.cbo_May.AddItemSeparator = ';';
            this.cbo_May.AutoCompletion = true;
            this.cbo_May.AutoDropDown = true;
            this.cbo_May.Caption = "";
            this.cbo_May.CaptionHeight = 17;
            this.cbo_May.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_May.ColumnCaptionHeight = 17;
            this.cbo_May.ColumnFooterHeight = 17;
            this.cbo_May.ColumnHeaders = false;
            this.cbo_May.ContentHeight = 15;
            this.cbo_May.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_May.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightUp;
            this.cbo_May.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_May.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_May.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_May.EditorHeight = 15;
            this.cbo_May.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_May.Images"))));
            this.cbo_May.ItemHeight = 15;
            this.cbo_May.Location = new System.Drawing.Point(352, 254);
            this.cbo_May.MatchEntryTimeout = ((long)(2000));
            this.cbo_May.MaxDropDownItems = ((short)(11));
            this.cbo_May.MaxLength = 32767;
            this.cbo_May.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_May.Name = "cbo_May";
            this.cbo_May.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_May.Size = new System.Drawing.Size(106, 21);
            this.cbo_May.TabIndex = 5;
            this.cbo_May.Text = "c1Combo1";
            this.cbo_May.Visible = false;
            this.cbo_May.PropBag = resources.GetString("cbo_May.PropBag");
            // 
            // _flex_Phieu
            // 
            this._flex_Phieu.AutoGenerateColumns = false;
            this._flex_Phieu.AutoResize = false;
            this._flex_Phieu.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Phieu.ColumnInfo = resources.GetString("_flex_Phieu.ColumnInfo");
            this._flex_Phieu.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Phieu.ExtendLastCol = true;
            this._flex_Phieu.IsShowFormSearch = true;
            this._flex_Phieu.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_Phieu.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_Phieu.Location = new System.Drawing.Point(292, 1);
            this._flex_Phieu.Name = "_flex_Phieu";
            this._flex_Phieu.Rows.DefaultSize = 22;
            this._flex_Phieu.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Phieu.ShowCellLabels = true;
            this._flex_Phieu.ShowCursor = true;
            this._flex_Phieu.Size = new System.Drawing.Size(715, 503);
            this._flex_Phieu.StyleInfo = resources.GetString("_flex_Phieu.StyleInfo");
            this._flex_Phieu.TabIndex = 4;
            // 
            // bar4
            // 
            this.bar4.AntiAlias = true;
            this.bar4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar4.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem6,
            this.textBoxItem4,
            this.labelItem7,
            this.z_Cong_phieu,
            this.txt_Record});
            this.bar4.Location = new System.Drawing.Point(292, 504);
            this.bar4.Name = "bar4";
            this.bar4.Size = new System.Drawing.Size(715, 24);
            this.bar4.Stretch = true;
            this.bar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar4.TabIndex = 3;
            this.bar4.TabStop = false;
            this.bar4.Text = "bar4";
            // 
            // labelItem6
            // 
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.Text = "Tìm kiếm";
            // 
            // textBoxItem4
            // 
            this.textBoxItem4.Name = "textBoxItem4";
            this.textBoxItem4.TextBoxWidth = 180;
            this.textBoxItem4.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem7
            // 
            this.labelItem7.Image = ((System.Drawing.Image)(resources.GetObject("labelItem7.Image")));
            this.labelItem7.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.Text = "=";
            // 
            // z_Cong_phieu
            // 
            this.z_Cong_phieu.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_Cong_phieu.Name = "z_Cong_phieu";
            this.z_Cong_phieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_Cong_phieu.TextBoxWidth = 120;
            this.z_Cong_phieu.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txt_Record
            // 
            this.txt_Record.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.txt_Record.Name = "txt_Record";
            this.txt_Record.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Record.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelPanel2.Controls.Add(this._flex_KhachHang);
            this.fennerelPanel2.Controls.Add(this.bar3);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel2.Location = new System.Drawing.Point(1, 1);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(291, 527);
            this.fennerelPanel2.TabIndex = 2;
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
            this._flex_KhachHang.Size = new System.Drawing.Size(291, 503);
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
            this.txt_KhachHang.TextBoxWidth = 180;
            this.txt_KhachHang.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // tab_KhachHang
            // 
            this.tab_KhachHang.AttachedControl = this.tabControlPanel1;
            this.tab_KhachHang.Name = "tab_KhachHang";
            this.tab_KhachHang.Text = "Dách khách hàng";
            this.tab_KhachHang.Visible = false;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this._flex_DS);
            this.tabControlPanel2.Controls.Add(this.bar2);
            this.tabControlPanel2.Controls.Add(this.fennerelPanel1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1008, 529);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab_Phieu;
            // 
            // _flex_DS
            // 
            this._flex_DS.AutoGenerateColumns = false;
            this._flex_DS.AutoResize = false;
            this._flex_DS.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_DS.ColumnInfo = resources.GetString("_flex_DS.ColumnInfo");
            this._flex_DS.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_DS.ExtendLastCol = true;
            this._flex_DS.IsShowFormSearch = true;
            this._flex_DS.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_DS.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_DS.Location = new System.Drawing.Point(1, 71);
            this._flex_DS.Name = "_flex_DS";
            this._flex_DS.Rows.DefaultSize = 22;
            this._flex_DS.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_DS.ShowCellLabels = true;
            this._flex_DS.ShowCursor = true;
            this._flex_DS.Size = new System.Drawing.Size(1006, 433);
            this._flex_DS.StyleInfo = resources.GetString("_flex_DS.StyleInfo");
            this._flex_DS.TabIndex = 5;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.z_Tien_DS,
            this.txt_Record_ds});
            this.bar2.Location = new System.Drawing.Point(1, 504);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1006, 24);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 1;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // labelItem2
            // 
            this.labelItem2.Image = ((System.Drawing.Image)(resources.GetObject("labelItem2.Image")));
            this.labelItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "=";
            // 
            // z_Tien_DS
            // 
            this.z_Tien_DS.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_Tien_DS.Name = "z_Tien_DS";
            this.z_Tien_DS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_Tien_DS.TextBoxWidth = 120;
            this.z_Tien_DS.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // txt_Record_ds
            // 
            this.txt_Record_ds.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.txt_Record_ds.Name = "txt_Record_ds";
            this.txt_Record_ds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Record_ds.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelPanel1.Controls.Add(this.z_SoDu);
            this.fennerelPanel1.Controls.Add(this.btn_SendMail);
            this.fennerelPanel1.Controls.Add(this.btn_Export);
            this.fennerelPanel1.Controls.Add(this.btn_DT_SoDu);
            this.fennerelPanel1.Controls.Add(this.dt_DenNgay);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel1.Controls.Add(this.dt_TuNgay);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(1, 1);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(1006, 70);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // z_SoDu
            // 
            this.z_SoDu.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.z_SoDu.BackColor = System.Drawing.Color.Cyan;
            this.z_SoDu.CustomFormat = "N0";
            this.z_SoDu.DataType = typeof(decimal);
            this.z_SoDu.DisplayFormat.CustomFormat = "N0";
            this.z_SoDu.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.z_SoDu.EditFormat.CustomFormat = "N0";
            this.z_SoDu.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.z_SoDu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.z_SoDu.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.z_SoDu.Location = new System.Drawing.Point(803, 34);
            this.z_SoDu.Name = "z_SoDu";
            this.z_SoDu.Size = new System.Drawing.Size(198, 29);
            this.z_SoDu.TabIndex = 3;
            this.z_SoDu.Tag = null;
            this.z_SoDu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btn_SendMail
            // 
            this.btn_SendMail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SendMail.BackColor = System.Drawing.Color.Transparent;
            this.btn_SendMail.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_SendMail.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendMail.Image")));
            this.btn_SendMail.Location = new System.Drawing.Point(482, 12);
            this.btn_SendMail.Name = "btn_SendMail";
            this.btn_SendMail.Size = new System.Drawing.Size(121, 47);
            this.btn_SendMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_SendMail.TabIndex = 2;
            this.btn_SendMail.Text = "<b> Send Mail </b>";
            // 
            // btn_DT_SoDu
            // 
            this.btn_DT_SoDu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DT_SoDu.BackColor = System.Drawing.Color.Transparent;
            this.btn_DT_SoDu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_DT_SoDu.Image = ((System.Drawing.Image)(resources.GetObject("btn_DT_SoDu.Image")));
            this.btn_DT_SoDu.Location = new System.Drawing.Point(197, 12);
            this.btn_DT_SoDu.Name = "btn_DT_SoDu";
            this.btn_DT_SoDu.Size = new System.Drawing.Size(121, 47);
            this.btn_DT_SoDu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_DT_SoDu.TabIndex = 2;
            this.btn_DT_SoDu.Text = "<b> Tìm kiếm </b>";
            // 
            // dt_DenNgay
            // 
            this.dt_DenNgay.CustomFormat = "dd/MM/yyyy HH:mm tt";
            this.dt_DenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_DenNgay.Location = new System.Drawing.Point(16, 39);
            this.dt_DenNgay.Name = "dt_DenNgay";
            this.dt_DenNgay.Size = new System.Drawing.Size(152, 20);
            this.dt_DenNgay.TabIndex = 1;
            this.dt_DenNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX3.Location = new System.Drawing.Point(818, 4);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(128, 26);
            this.fennerelLableX3.TabIndex = 0;
            this.fennerelLableX3.Text = "Số tiền hiện có";
            // 
            // dt_TuNgay
            // 
            this.dt_TuNgay.CustomFormat = "dd/MM/yyyy HH:mm tt";
            this.dt_TuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_TuNgay.Location = new System.Drawing.Point(20, 12);
            this.dt_TuNgay.Name = "dt_TuNgay";
            this.dt_TuNgay.Size = new System.Drawing.Size(148, 20);
            this.dt_TuNgay.TabIndex = 1;
            this.dt_TuNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // tab_Phieu
            // 
            this.tab_Phieu.AttachedControl = this.tabControlPanel2;
            this.tab_Phieu.Name = "tab_Phieu";
            this.tab_Phieu.Text = "Danh sách phiếu";
            // 
            // btn_Export
            // 
            this.btn_Export.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Export.BackColor = System.Drawing.Color.Transparent;
            this.btn_Export.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Export.Image = ((System.Drawing.Image)(resources.GetObject("btn_Export.Image")));
            this.btn_Export.Location = new System.Drawing.Point(339, 12);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Size = new System.Drawing.Size(121, 47);
            this.btn_Export.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Export.TabIndex = 2;
            this.btn_Export.Text = "<b> Xuất excel </b>";
            // 
            // frm_Giat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.tab_Control);
            this.Controls.Add(this._flex_CT);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Name = "frm_Giat";
            this.Text = "Nghiệp vụ giặt";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_CT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).EndInit();
            this.tab_Control.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._filex_Users)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            this.fennerelPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Face)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Zalo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoTa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoCho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenGoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DienThoai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_THPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar5)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_matHang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_May)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Phieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KhachHang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_DS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            this.fennerelPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.z_SoDu)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Bar bar1;
        private TelsaRel.AZICTC1FlexGrid _flex_CT;
        private TelsaRel.FENNERELTabControl tab_Control;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_Phieu;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_KhachHang;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem z_Tien_DS;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELButtonX btn_DT_SoDu;
        private TelsaRel.FENNERELDateTimePicker dt_DenNgay;
        private TelsaRel.FENNERELDateTimePicker dt_TuNgay;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.TextBoxItem z_Cong_Hang;
        private TelsaRel.AZICTC1TextBox z_SoDu;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private DevComponents.DotNetBar.Bar bar4;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem4;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private TelsaRel.AZICTC1FlexGrid _flex_KhachHang;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.TextBoxItem txt_KhachHang;
        private TelsaRel.AZICTC1FlexGrid _flex_Phieu;
        private DevComponents.DotNetBar.LabelItem labelItem7;
        private DevComponents.DotNetBar.TextBoxItem z_Cong_phieu;
        private DevComponents.DotNetBar.TextBoxItem txt_Record;
        private C1.Win.C1List.C1Combo cbo_TT;
        private C1.Win.C1List.C1Combo cbo_May;
        private C1.Win.C1List.C1Combo cbo_matHang;
        private TelsaRel.AZICTC1FlexGrid _flex_DS;
        private DevComponents.DotNetBar.TextBoxItem txt_Record_ds;
        private TelsaRel.FENNERELButtonX btn_SendMail;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_TaoMoi;
        private DevComponents.DotNetBar.Bar bar5;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.TextBoxItem z_PSTang;
        private DevComponents.DotNetBar.LabelItem labelItem9;
        private DevComponents.DotNetBar.TextBoxItem z_PSGiam;
        private TelsaRel.AZICTC1FlexGrid _flex_THPS;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.FENNERELButtonX fennerelButtonX1;
        private TelsaRel.FENNERELButtonX btn_Save;
        private TelsaRel.FENNERELButtonX btn_New;
        private TelsaRel.AZICTC1TextBox txt_Face;
        private TelsaRel.AZICTC1TextBox txt_Zalo;
        private TelsaRel.FENNERELLableX fennerelLableX9;
        private TelsaRel.AZICTC1TextBox txt_Email;
        private TelsaRel.FENNERELLableX fennerelLableX8;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.AZICTC1TextBox txt_MoTa;
        private TelsaRel.AZICTC1TextBox txt_DiaChi;
        private TelsaRel.AZICTC1TextBox txt_SoCho;
        private TelsaRel.AZICTC1TextBox txt_SoDu;
        private TelsaRel.FENNERELLableX fennerelLableX11;
        private TelsaRel.FENNERELLableX fennerelLableX10;
        private TelsaRel.AZICTC1TextBox txt_TenGoi;
        private TelsaRel.FENNERELLableX fennerelLableX13;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.AZICTC1TextBox txt_ten;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.AZICTC1TextBox txt_DienThoai;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELLableX fennerelLableX14;
        private TelsaRel.AZICTC1FlexGrid _filex_Users;
        private TelsaRel.FENNERELButtonX btn_Export;
    }
}
