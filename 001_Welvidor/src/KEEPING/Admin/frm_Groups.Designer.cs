namespace KEEPING.Admin
{
    partial class frm_Groups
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Groups));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.dt_ngayBD = new TelsaRel.FENNERELDateTimePicker();
            this.fennerelLableX6 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.txt_Phi = new TelsaRel.AZICTC1TextBox();
            this.txt_SoDu = new TelsaRel.AZICTC1TextBox();
            this.txt_DienThoai = new TelsaRel.AZICTC1TextBox();
            this.txt_DiaChi = new TelsaRel.AZICTC1TextBox();
            this.txt_tenNhom = new TelsaRel.AZICTC1TextBox();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txt_Saer = new DevComponents.DotNetBar.TextBoxItem();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.tol_new = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Save = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Delete = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Colse = new DevComponents.DotNetBar.ButtonItem();
            this.bar5 = new DevComponents.DotNetBar.Bar();
            this.c1DbNavigator1 = new C1.Win.C1Input.C1DbNavigator();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.z_Tang = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.z_Giam = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.z_SoDu = new DevComponents.DotNetBar.TextBoxItem();
            this.tab_Control = new TelsaRel.FENNERELTabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_User = new TelsaRel.AZICTC1FlexGrid();
            this.bar4 = new DevComponents.DotNetBar.Bar();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.textBoxItem1 = new DevComponents.DotNetBar.TextBoxItem();
            this.tab_Users = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_DoiTuong = new TelsaRel.AZICTC1FlexGrid();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.cbo_Kieu = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.textBoxItem5 = new DevComponents.DotNetBar.TextBoxItem();
            this.tab_DoiTuong = new DevComponents.DotNetBar.TabItem(this.components);
            this._flex_GRP_THPS = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DienThoai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tenNhom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar5)).BeginInit();
            this.bar5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).BeginInit();
            this.tab_Control.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_User)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_DoiTuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_GRP_THPS)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this._flex);
            this.fennerelPanel1.Controls.Add(this.fennerelPanel2);
            this.fennerelPanel1.Controls.Add(this.bar3);
            this.fennerelPanel1.Controls.Add(this.bar2);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(343, 729);
            this.fennerelPanel1.TabIndex = 2;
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
            this._flex.Location = new System.Drawing.Point(0, 225);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 22;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(343, 480);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 3;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.dt_ngayBD);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX6);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX5);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX4);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel2.Controls.Add(this.txt_Phi);
            this.fennerelPanel2.Controls.Add(this.txt_SoDu);
            this.fennerelPanel2.Controls.Add(this.txt_DienThoai);
            this.fennerelPanel2.Controls.Add(this.txt_DiaChi);
            this.fennerelPanel2.Controls.Add(this.txt_tenNhom);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 25);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(343, 200);
            this.fennerelPanel2.TabIndex = 0;
            // 
            // dt_ngayBD
            // 
            this.dt_ngayBD.CustomFormat = "dd/MM/yyyy";
            this.dt_ngayBD.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_ngayBD.Location = new System.Drawing.Point(12, 156);
            this.dt_ngayBD.Name = "dt_ngayBD";
            this.dt_ngayBD.Size = new System.Drawing.Size(115, 20);
            this.dt_ngayBD.TabIndex = 4;
            this.dt_ngayBD.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // fennerelLableX6
            // 
            this.fennerelLableX6.AutoSize = true;
            this.fennerelLableX6.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX6.Location = new System.Drawing.Point(12, 137);
            this.fennerelLableX6.Name = "fennerelLableX6";
            this.fennerelLableX6.Size = new System.Drawing.Size(68, 15);
            this.fennerelLableX6.TabIndex = 1;
            this.fennerelLableX6.Text = "Ngày bắt đầu";
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.AutoSize = true;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(202, 137);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(49, 15);
            this.fennerelLableX5.TabIndex = 1;
            this.fennerelLableX5.Text = "Phí tháng";
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(202, 9);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(31, 15);
            this.fennerelLableX2.TabIndex = 1;
            this.fennerelLableX2.Text = "Số dư";
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Location = new System.Drawing.Point(12, 92);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(52, 15);
            this.fennerelLableX4.TabIndex = 1;
            this.fennerelLableX4.Text = "Điện thoại";
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Location = new System.Drawing.Point(12, 50);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(36, 15);
            this.fennerelLableX3.TabIndex = 1;
            this.fennerelLableX3.Text = "Địa chỉ";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(12, 9);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(52, 15);
            this.fennerelLableX1.TabIndex = 1;
            this.fennerelLableX1.Text = "Tên nhóm";
            // 
            // txt_Phi
            // 
            this.txt_Phi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.txt_Phi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_Phi.CustomFormat = "N0";
            this.txt_Phi.DataType = typeof(decimal);
            this.txt_Phi.DisplayFormat.CustomFormat = "N0";
            this.txt_Phi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Phi.EditFormat.CustomFormat = "N0";
            this.txt_Phi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Phi.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_Phi.Location = new System.Drawing.Point(202, 159);
            this.txt_Phi.Name = "txt_Phi";
            this.txt_Phi.Size = new System.Drawing.Size(130, 20);
            this.txt_Phi.TabIndex = 5;
            this.txt_Phi.Tag = null;
            this.txt_Phi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_SoDu
            // 
            this.txt_SoDu.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.txt_SoDu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_SoDu.CustomFormat = "N0";
            this.txt_SoDu.DataType = typeof(decimal);
            this.txt_SoDu.DisplayFormat.CustomFormat = "N0";
            this.txt_SoDu.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SoDu.EditFormat.CustomFormat = "N0";
            this.txt_SoDu.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SoDu.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_SoDu.Location = new System.Drawing.Point(202, 31);
            this.txt_SoDu.Name = "txt_SoDu";
            this.txt_SoDu.Size = new System.Drawing.Size(130, 20);
            this.txt_SoDu.TabIndex = 1;
            this.txt_SoDu.Tag = null;
            this.txt_SoDu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_DienThoai
            // 
            this.txt_DienThoai.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_DienThoai.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DienThoai.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DienThoai.Location = new System.Drawing.Point(12, 113);
            this.txt_DienThoai.Name = "txt_DienThoai";
            this.txt_DienThoai.Size = new System.Drawing.Size(320, 20);
            this.txt_DienThoai.TabIndex = 3;
            this.txt_DienThoai.Tag = null;
            // 
            // txt_DiaChi
            // 
            this.txt_DiaChi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_DiaChi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DiaChi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DiaChi.Location = new System.Drawing.Point(12, 71);
            this.txt_DiaChi.Name = "txt_DiaChi";
            this.txt_DiaChi.Size = new System.Drawing.Size(320, 20);
            this.txt_DiaChi.TabIndex = 2;
            this.txt_DiaChi.Tag = null;
            // 
            // txt_tenNhom
            // 
            this.txt_tenNhom.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_tenNhom.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_tenNhom.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_tenNhom.Location = new System.Drawing.Point(12, 30);
            this.txt_tenNhom.Name = "txt_tenNhom";
            this.txt_tenNhom.Size = new System.Drawing.Size(184, 20);
            this.txt_tenNhom.TabIndex = 0;
            this.txt_tenNhom.Tag = null;
            // 
            // bar3
            // 
            this.bar3.AntiAlias = true;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar3.DockSide = DevComponents.DotNetBar.eDockSide.Left;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.txt_Saer});
            this.bar3.Location = new System.Drawing.Point(0, 705);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(343, 24);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 1;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Tìm kiếm";
            // 
            // txt_Saer
            // 
            this.txt_Saer.Name = "txt_Saer";
            this.txt_Saer.TextBoxWidth = 250;
            this.txt_Saer.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Left;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tol_new,
            this.tol_Save,
            this.tol_Delete,
            this.tol_Colse});
            this.bar2.ItemSpacing = 5;
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(343, 25);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 0;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // tol_new
            // 
            this.tol_new.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_new.Image = ((System.Drawing.Image)(resources.GetObject("tol_new.Image")));
            this.tol_new.Name = "tol_new";
            this.tol_new.Text = "F4] Thêm mới";
            // 
            // tol_Save
            // 
            this.tol_Save.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Save.Image = ((System.Drawing.Image)(resources.GetObject("tol_Save.Image")));
            this.tol_Save.Name = "tol_Save";
            this.tol_Save.Text = "[F3] Lưu";
            // 
            // tol_Delete
            // 
            this.tol_Delete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tol_Delete.Image")));
            this.tol_Delete.Name = "tol_Delete";
            this.tol_Delete.Text = "[F8] Xóa";
            // 
            // tol_Colse
            // 
            this.tol_Colse.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Colse.Image = ((System.Drawing.Image)(resources.GetObject("tol_Colse.Image")));
            this.tol_Colse.Name = "tol_Colse";
            this.tol_Colse.Text = "Thoát";
            // 
            // bar5
            // 
            this.bar5.AntiAlias = true;
            this.bar5.Controls.Add(this.c1DbNavigator1);
            this.bar5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem4,
            this.z_Tang,
            this.labelItem5,
            this.z_Giam,
            this.labelItem6,
            this.z_SoDu});
            this.bar5.Location = new System.Drawing.Point(343, 705);
            this.bar5.Name = "bar5";
            this.bar5.Size = new System.Drawing.Size(665, 24);
            this.bar5.Stretch = true;
            this.bar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar5.TabIndex = 5;
            this.bar5.TabStop = false;
            this.bar5.Text = "bar5";
            // 
            // c1DbNavigator1
            // 
            this.c1DbNavigator1.ColorWhenHover = false;
            this.c1DbNavigator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.c1DbNavigator1.Location = new System.Drawing.Point(0, 0);
            this.c1DbNavigator1.Name = "c1DbNavigator1";
            this.c1DbNavigator1.Size = new System.Drawing.Size(234, 22);
            this.c1DbNavigator1.TabIndex = 3;
            this.c1DbNavigator1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            // 
            // labelItem4
            // 
            this.labelItem4.Image = ((System.Drawing.Image)(resources.GetObject("labelItem4.Image")));
            this.labelItem4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "=";
            // 
            // z_Tang
            // 
            this.z_Tang.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_Tang.Name = "z_Tang";
            this.z_Tang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_Tang.TextBoxWidth = 120;
            this.z_Tang.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem5
            // 
            this.labelItem5.Image = ((System.Drawing.Image)(resources.GetObject("labelItem5.Image")));
            this.labelItem5.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "=";
            // 
            // z_Giam
            // 
            this.z_Giam.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_Giam.Name = "z_Giam";
            this.z_Giam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_Giam.TextBoxWidth = 120;
            this.z_Giam.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem6
            // 
            this.labelItem6.Image = ((System.Drawing.Image)(resources.GetObject("labelItem6.Image")));
            this.labelItem6.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.Text = "=";
            // 
            // z_SoDu
            // 
            this.z_SoDu.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_SoDu.Name = "z_SoDu";
            this.z_SoDu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_SoDu.TextBoxWidth = 120;
            this.z_SoDu.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // tab_Control
            // 
            this.tab_Control.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tab_Control.CanReorderTabs = true;
            this.tab_Control.Controls.Add(this.tabControlPanel1);
            this.tab_Control.Controls.Add(this.tabControlPanel2);
            this.tab_Control.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_Control.Location = new System.Drawing.Point(343, 0);
            this.tab_Control.Name = "tab_Control";
            this.tab_Control.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tab_Control.SelectedTabIndex = 1;
            this.tab_Control.Size = new System.Drawing.Size(665, 271);
            this.tab_Control.TabIndex = 7;
            this.tab_Control.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Control.Tabs.Add(this.tab_Users);
            this.tab_Control.Tabs.Add(this.tab_DoiTuong);
            this.tab_Control.Text = "fennerelTabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this._flex_User);
            this.tabControlPanel1.Controls.Add(this.bar4);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(665, 245);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab_Users;
            // 
            // _flex_User
            // 
            this._flex_User.AutoGenerateColumns = false;
            this._flex_User.AutoResize = false;
            this._flex_User.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_User.ColumnInfo = resources.GetString("_flex_User.ColumnInfo");
            this._flex_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_User.ExtendLastCol = true;
            this._flex_User.IsShowFormSearch = true;
            this._flex_User.Location = new System.Drawing.Point(1, 25);
            this._flex_User.Name = "_flex_User";
            this._flex_User.Rows.DefaultSize = 22;
            this._flex_User.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex_User.ShowCellLabels = true;
            this._flex_User.ShowCursor = true;
            this._flex_User.Size = new System.Drawing.Size(663, 219);
            this._flex_User.StyleInfo = resources.GetString("_flex_User.StyleInfo");
            this._flex_User.TabIndex = 5;
            // 
            // bar4
            // 
            this.bar4.AntiAlias = true;
            this.bar4.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar4.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.labelItem3,
            this.textBoxItem1});
            this.bar4.Location = new System.Drawing.Point(1, 1);
            this.bar4.Name = "bar4";
            this.bar4.Size = new System.Drawing.Size(663, 24);
            this.bar4.Stretch = true;
            this.bar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar4.TabIndex = 4;
            this.bar4.TabStop = false;
            this.bar4.Text = "bar4";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Danh sách User:";
            // 
            // labelItem3
            // 
            this.labelItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "Tìm kiếm";
            // 
            // textBoxItem1
            // 
            this.textBoxItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.textBoxItem1.Name = "textBoxItem1";
            this.textBoxItem1.TextBoxWidth = 200;
            this.textBoxItem1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // tab_Users
            // 
            this.tab_Users.AttachedControl = this.tabControlPanel1;
            this.tab_Users.Name = "tab_Users";
            this.tab_Users.Text = "Users:";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this._flex_DoiTuong);
            this.tabControlPanel2.Controls.Add(this.bar1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(665, 245);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab_DoiTuong;
            // 
            // _flex_DoiTuong
            // 
            this._flex_DoiTuong.AutoGenerateColumns = false;
            this._flex_DoiTuong.AutoResize = false;
            this._flex_DoiTuong.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_DoiTuong.ColumnInfo = resources.GetString("_flex_DoiTuong.ColumnInfo");
            this._flex_DoiTuong.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_DoiTuong.ExtendLastCol = true;
            this._flex_DoiTuong.IsShowFormSearch = true;
            this._flex_DoiTuong.Location = new System.Drawing.Point(1, 29);
            this._flex_DoiTuong.Name = "_flex_DoiTuong";
            this._flex_DoiTuong.Rows.DefaultSize = 22;
            this._flex_DoiTuong.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_DoiTuong.ShowCellLabels = true;
            this._flex_DoiTuong.ShowCursor = true;
            this._flex_DoiTuong.Size = new System.Drawing.Size(663, 215);
            this._flex_DoiTuong.StyleInfo = resources.GetString("_flex_DoiTuong.StyleInfo");
            this._flex_DoiTuong.TabIndex = 2;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem7,
            this.cbo_Kieu,
            this.labelItem8,
            this.textBoxItem5});
            this.bar1.Location = new System.Drawing.Point(1, 1);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(663, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem7
            // 
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.Text = "Kiếu đối tượng";
            // 
            // cbo_Kieu
            // 
            this.cbo_Kieu.ComboWidth = 120;
            this.cbo_Kieu.DropDownHeight = 106;
            this.cbo_Kieu.ItemHeight = 17;
            this.cbo_Kieu.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cbo_Kieu.Name = "cbo_Kieu";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Chọn\u00A0kiểu\u00A0ĐT";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "1:\u00A0Bãi\u00A0xe";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "2:\u00A0Loại\u00A0xe";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "3:\u00A0Loại\u00A0hàng";
            // 
            // labelItem8
            // 
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = "Tìm kiếm";
            // 
            // textBoxItem5
            // 
            this.textBoxItem5.Name = "textBoxItem5";
            this.textBoxItem5.TextBoxWidth = 250;
            this.textBoxItem5.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // tab_DoiTuong
            // 
            this.tab_DoiTuong.AttachedControl = this.tabControlPanel2;
            this.tab_DoiTuong.Name = "tab_DoiTuong";
            this.tab_DoiTuong.Text = "Đối tượng";
            // 
            // _flex_GRP_THPS
            // 
            this._flex_GRP_THPS.AutoGenerateColumns = false;
            this._flex_GRP_THPS.AutoResize = false;
            this._flex_GRP_THPS.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_GRP_THPS.ColumnInfo = resources.GetString("_flex_GRP_THPS.ColumnInfo");
            this._flex_GRP_THPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_GRP_THPS.ExtendLastCol = true;
            this._flex_GRP_THPS.IsShowFormSearch = true;
            this._flex_GRP_THPS.Location = new System.Drawing.Point(343, 271);
            this._flex_GRP_THPS.Name = "_flex_GRP_THPS";
            this._flex_GRP_THPS.Rows.DefaultSize = 22;
            this._flex_GRP_THPS.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_GRP_THPS.ShowCellLabels = true;
            this._flex_GRP_THPS.ShowCursor = true;
            this._flex_GRP_THPS.Size = new System.Drawing.Size(665, 434);
            this._flex_GRP_THPS.StyleInfo = resources.GetString("_flex_GRP_THPS.StyleInfo");
            this._flex_GRP_THPS.TabIndex = 8;
            // 
            // frm_Groups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this._flex_GRP_THPS);
            this.Controls.Add(this.tab_Control);
            this.Controls.Add(this.bar5);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_Groups";
            this.Text = "Danh sách nhóm ";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            this.fennerelPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DienThoai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tenNhom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar5)).EndInit();
            this.bar5.ResumeLayout(false);
            this.bar5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).EndInit();
            this.tab_Control.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_User)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_DoiTuong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_GRP_THPS)).EndInit();
            this.ResumeLayout(false);

        }

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txt_Saer;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem tol_new;
        private DevComponents.DotNetBar.ButtonItem tol_Save;
        private DevComponents.DotNetBar.ButtonItem tol_Delete;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.AZICTC1TextBox txt_SoDu;
        private TelsaRel.AZICTC1TextBox txt_tenNhom;
        private TelsaRel.FENNERELLableX fennerelLableX6;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.AZICTC1TextBox txt_Phi;
        private TelsaRel.AZICTC1TextBox txt_DienThoai;
        private TelsaRel.AZICTC1TextBox txt_DiaChi;
        private TelsaRel.FENNERELDateTimePicker dt_ngayBD;
        private DevComponents.DotNetBar.Bar bar5;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.TextBoxItem z_Tang;
        private C1.Win.C1Input.C1DbNavigator c1DbNavigator1;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.TextBoxItem z_Giam;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.TextBoxItem z_SoDu;
        private DevComponents.DotNetBar.ButtonItem tol_Colse;
        private TelsaRel.FENNERELTabControl tab_Control;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_DoiTuong;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_Users;
        private TelsaRel.AZICTC1FlexGrid _flex_User;
        private DevComponents.DotNetBar.Bar bar4;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem7;
        private DevComponents.DotNetBar.ComboBoxItem cbo_Kieu;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private TelsaRel.AZICTC1FlexGrid _flex_DoiTuong;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem5;
        private TelsaRel.AZICTC1FlexGrid _flex_GRP_THPS;
    }
}
