namespace Welvidor.Giat.Xuong
{
    partial class frm_GiaoDoGiat
    {
        private TelsaRel.FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem1;
        private TelsaRel.AZICTC1FlexGrid _flex_CT;
        private TelsaRel.AZICTC1TextBox txt_X_DiaChi;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private C1.Win.C1List.C1Combo cbo_X_Diem;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem2;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.FENNERELPanel fennerelPanel4;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem3;
        private TelsaRel.FENNERELPanel fennerelPanel5;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private C1.Win.C1List.C1Combo cbo_Sale;
        private TelsaRel.AZICTC1TextBox txt_S_DiaChi;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private C1.Win.C1List.C1Combo cbo_S_Diem;
        private TelsaRel.AZICTC1FlexGrid _flex_X;
        private TelsaRel.AZICTC1FlexGrid _flex_S;
        private TelsaRel.FENNERELButtonX btn_Remove;
        private TelsaRel.FENNERELButtonX btn_Add;
        private TelsaRel.FENNERELButtonX btn_Colse;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_GiaoDoGiat));
            this.fennerelTableLayoutPanel1 = new TelsaRel.FENNERELTableLayoutPanel();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this._flex_X = new TelsaRel.AZICTC1FlexGrid();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.textBoxItem2 = new DevComponents.DotNetBar.TextBoxItem();
            this._flex_CT = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.txt_X_DiaChi = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.cbo_X_Diem = new C1.Win.C1List.C1Combo();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.textBoxItem1 = new DevComponents.DotNetBar.TextBoxItem();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.btn_Remove = new TelsaRel.FENNERELButtonX();
            this.btn_Add = new TelsaRel.FENNERELButtonX();
            this.fennerelPanel4 = new TelsaRel.FENNERELPanel();
            this._flex_S = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel5 = new TelsaRel.FENNERELPanel();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.txt_S_DiaChi = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.cbo_S_Diem = new C1.Win.C1List.C1Combo();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.cbo_Sale = new C1.Win.C1List.C1Combo();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.textBoxItem3 = new DevComponents.DotNetBar.TextBoxItem();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_CT)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_X_DiaChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_X_Diem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            this.fennerelPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_S)).BeginInit();
            this.fennerelPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_DiaChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_S_Diem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelTableLayoutPanel1
            // 
            this.fennerelTableLayoutPanel1.ColumnCount = 3;
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Controls.Add(this.fennerelPanel1, 0, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.fennerelPanel3, 1, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.fennerelPanel4, 2, 0);
            this.fennerelTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fennerelTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelTableLayoutPanel1.Name = "fennerelTableLayoutPanel1";
            this.fennerelTableLayoutPanel1.RowCount = 1;
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fennerelTableLayoutPanel1.Size = new System.Drawing.Size(938, 502);
            this.fennerelTableLayoutPanel1.TabIndex = 0;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this._flex_X);
            this.fennerelPanel1.Controls.Add(this.bar2);
            this.fennerelPanel1.Controls.Add(this._flex_CT);
            this.fennerelPanel1.Controls.Add(this.fennerelPanel2);
            this.fennerelPanel1.Controls.Add(this.bar1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fennerelPanel1.Location = new System.Drawing.Point(3, 3);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(433, 496);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // _flex_X
            // 
            this._flex_X.AllowEditing = false;
            this._flex_X.AutoGenerateColumns = false;
            this._flex_X.AutoResize = false;
            this._flex_X.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_X.ColumnInfo = resources.GetString("_flex_X.ColumnInfo");
            this._flex_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_X.ExtendLastCol = true;
            this._flex_X.IsShowFormSearch = true;
            this._flex_X.Location = new System.Drawing.Point(0, 62);
            this._flex_X.Name = "_flex_X";
            this._flex_X.Rows.DefaultSize = 22;
            this._flex_X.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_X.ShowCellLabels = true;
            this._flex_X.ShowCursor = true;
            this._flex_X.Size = new System.Drawing.Size(433, 251);
            this._flex_X.StyleInfo = resources.GetString("_flex_X.StyleInfo");
            this._flex_X.TabIndex = 4;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.textBoxItem2});
            this.bar2.Location = new System.Drawing.Point(0, 313);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(433, 24);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 3;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "labelItem2";
            // 
            // textBoxItem2
            // 
            this.textBoxItem2.Name = "textBoxItem2";
            this.textBoxItem2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxItem2.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // _flex_CT
            // 
            this._flex_CT.AllowEditing = false;
            this._flex_CT.AutoGenerateColumns = false;
            this._flex_CT.AutoResize = false;
            this._flex_CT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_CT.ColumnInfo = resources.GetString("_flex_CT.ColumnInfo");
            this._flex_CT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._flex_CT.ExtendLastCol = true;
            this._flex_CT.IsShowFormSearch = true;
            this._flex_CT.Location = new System.Drawing.Point(0, 337);
            this._flex_CT.Name = "_flex_CT";
            this._flex_CT.Rows.DefaultSize = 22;
            this._flex_CT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_CT.ShowCellLabels = true;
            this._flex_CT.ShowCursor = true;
            this._flex_CT.Size = new System.Drawing.Size(433, 135);
            this._flex_CT.StyleInfo = resources.GetString("_flex_CT.StyleInfo");
            this._flex_CT.TabIndex = 2;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.txt_X_DiaChi);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.cbo_X_Diem);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(433, 62);
            this.fennerelPanel2.TabIndex = 1;
            // 
            // txt_X_DiaChi
            // 
            this.txt_X_DiaChi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_X_DiaChi.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_X_DiaChi.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_X_DiaChi.Location = new System.Drawing.Point(62, 36);
            this.txt_X_DiaChi.Name = "txt_X_DiaChi";
            this.txt_X_DiaChi.Size = new System.Drawing.Size(336, 20);
            this.txt_X_DiaChi.TabIndex = 14;
            this.txt_X_DiaChi.Tag = null;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Location = new System.Drawing.Point(9, 30);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(39, 15);
            this.fennerelLableX3.TabIndex = 13;
            this.fennerelLableX3.Text = "Địa chỉ:";
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(18, 9);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(28, 15);
            this.fennerelLableX2.TabIndex = 12;
            this.fennerelLableX2.Text = "Điểm";
            // 
            // cbo_X_Diem
            // 
            this.cbo_X_Diem.AddItemSeparator = ';';
            this.cbo_X_Diem.AutoCompletion = true;
            this.cbo_X_Diem.AutoDropDown = true;
            this.cbo_X_Diem.Caption = "";
            this.cbo_X_Diem.CaptionHeight = 17;
            this.cbo_X_Diem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_X_Diem.ColumnCaptionHeight = 17;
            this.cbo_X_Diem.ColumnFooterHeight = 17;
            this.cbo_X_Diem.ColumnHeaders = false;
            this.cbo_X_Diem.ContentHeight = 15;
            this.cbo_X_Diem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_X_Diem.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_X_Diem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_X_Diem.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_X_Diem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_X_Diem.EditorHeight = 15;
            this.cbo_X_Diem.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_X_Diem.Images"))));
            this.cbo_X_Diem.ItemHeight = 15;
            this.cbo_X_Diem.Location = new System.Drawing.Point(62, 9);
            this.cbo_X_Diem.MatchEntryTimeout = ((long)(2000));
            this.cbo_X_Diem.MaxDropDownItems = ((short)(11));
            this.cbo_X_Diem.MaxLength = 32767;
            this.cbo_X_Diem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_X_Diem.Name = "cbo_X_Diem";
            this.cbo_X_Diem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_X_Diem.Size = new System.Drawing.Size(117, 21);
            this.cbo_X_Diem.TabIndex = 11;
            this.cbo_X_Diem.Text = "c1Combo1";
            this.cbo_X_Diem.PropBag = resources.GetString("cbo_X_Diem.PropBag");
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.textBoxItem1});
            this.bar1.Location = new System.Drawing.Point(0, 472);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(433, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "labelItem1";
            // 
            // textBoxItem1
            // 
            this.textBoxItem1.Name = "textBoxItem1";
            this.textBoxItem1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxItem1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this.btn_Remove);
            this.fennerelPanel3.Controls.Add(this.btn_Add);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fennerelPanel3.Location = new System.Drawing.Point(442, 3);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(54, 496);
            this.fennerelPanel3.TabIndex = 1;
            // 
            // btn_Remove
            // 
            this.btn_Remove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Remove.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Remove.Image = ((System.Drawing.Image)(resources.GetObject("btn_Remove.Image")));
            this.btn_Remove.Location = new System.Drawing.Point(1, 255);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(51, 27);
            this.btn_Remove.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Remove.TabIndex = 2;
            // 
            // btn_Add
            // 
            this.btn_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Add.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Add.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.Image")));
            this.btn_Add.Location = new System.Drawing.Point(1, 215);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(48, 27);
            this.btn_Add.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Add.TabIndex = 1;
            // 
            // fennerelPanel4
            // 
            this.fennerelPanel4.Controls.Add(this._flex_S);
            this.fennerelPanel4.Controls.Add(this.fennerelPanel5);
            this.fennerelPanel4.Controls.Add(this.bar3);
            this.fennerelPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fennerelPanel4.Location = new System.Drawing.Point(502, 3);
            this.fennerelPanel4.Name = "fennerelPanel4";
            this.fennerelPanel4.Size = new System.Drawing.Size(433, 496);
            this.fennerelPanel4.TabIndex = 2;
            // 
            // _flex_S
            // 
            this._flex_S.AllowEditing = false;
            this._flex_S.AutoGenerateColumns = false;
            this._flex_S.AutoResize = false;
            this._flex_S.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_S.ColumnInfo = resources.GetString("_flex_S.ColumnInfo");
            this._flex_S.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_S.ExtendLastCol = true;
            this._flex_S.IsShowFormSearch = true;
            this._flex_S.Location = new System.Drawing.Point(0, 100);
            this._flex_S.Name = "_flex_S";
            this._flex_S.Rows.DefaultSize = 22;
            this._flex_S.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_S.ShowCellLabels = true;
            this._flex_S.ShowCursor = true;
            this._flex_S.Size = new System.Drawing.Size(433, 372);
            this._flex_S.StyleInfo = resources.GetString("_flex_S.StyleInfo");
            this._flex_S.TabIndex = 5;
            // 
            // fennerelPanel5
            // 
            this.fennerelPanel5.Controls.Add(this.btn_Colse);
            this.fennerelPanel5.Controls.Add(this.txt_S_DiaChi);
            this.fennerelPanel5.Controls.Add(this.fennerelLableX4);
            this.fennerelPanel5.Controls.Add(this.fennerelLableX5);
            this.fennerelPanel5.Controls.Add(this.cbo_S_Diem);
            this.fennerelPanel5.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel5.Controls.Add(this.cbo_Sale);
            this.fennerelPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel5.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel5.Name = "fennerelPanel5";
            this.fennerelPanel5.Size = new System.Drawing.Size(433, 100);
            this.fennerelPanel5.TabIndex = 1;
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Colse.Image = ((System.Drawing.Image)(resources.GetObject("btn_Colse.Image")));
            this.btn_Colse.Location = new System.Drawing.Point(313, 18);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(89, 38);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Colse.TabIndex = 16;
            this.btn_Colse.Text = "Đóng";
            // 
            // txt_S_DiaChi
            // 
            this.txt_S_DiaChi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_S_DiaChi.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_S_DiaChi.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_S_DiaChi.Location = new System.Drawing.Point(69, 71);
            this.txt_S_DiaChi.Name = "txt_S_DiaChi";
            this.txt_S_DiaChi.Size = new System.Drawing.Size(273, 20);
            this.txt_S_DiaChi.TabIndex = 15;
            this.txt_S_DiaChi.Tag = null;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Location = new System.Drawing.Point(25, 71);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(39, 15);
            this.fennerelLableX4.TabIndex = 14;
            this.fennerelLableX4.Text = "Địa chỉ:";
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.AutoSize = true;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(36, 44);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(28, 15);
            this.fennerelLableX5.TabIndex = 13;
            this.fennerelLableX5.Text = "Điểm";
            // 
            // cbo_S_Diem
            // 
            this.cbo_S_Diem.AddItemSeparator = ';';
            this.cbo_S_Diem.AutoCompletion = true;
            this.cbo_S_Diem.AutoDropDown = true;
            this.cbo_S_Diem.Caption = "";
            this.cbo_S_Diem.CaptionHeight = 17;
            this.cbo_S_Diem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_S_Diem.ColumnCaptionHeight = 17;
            this.cbo_S_Diem.ColumnFooterHeight = 17;
            this.cbo_S_Diem.ColumnHeaders = false;
            this.cbo_S_Diem.ContentHeight = 15;
            this.cbo_S_Diem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_S_Diem.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_S_Diem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_S_Diem.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_S_Diem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_S_Diem.EditorHeight = 15;
            this.cbo_S_Diem.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_S_Diem.Images"))));
            this.cbo_S_Diem.ItemHeight = 15;
            this.cbo_S_Diem.Location = new System.Drawing.Point(69, 44);
            this.cbo_S_Diem.MatchEntryTimeout = ((long)(2000));
            this.cbo_S_Diem.MaxDropDownItems = ((short)(11));
            this.cbo_S_Diem.MaxLength = 32767;
            this.cbo_S_Diem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_S_Diem.Name = "cbo_S_Diem";
            this.cbo_S_Diem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_S_Diem.Size = new System.Drawing.Size(117, 21);
            this.cbo_S_Diem.TabIndex = 12;
            this.cbo_S_Diem.Text = "c1Combo1";
            this.cbo_S_Diem.PropBag = resources.GetString("cbo_S_Diem.PropBag");
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(9, 12);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(55, 15);
            this.fennerelLableX1.TabIndex = 11;
            this.fennerelLableX1.Text = "Nhân viên:";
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
            this.cbo_Sale.Location = new System.Drawing.Point(73, 9);
            this.cbo_Sale.MatchEntryTimeout = ((long)(2000));
            this.cbo_Sale.MaxDropDownItems = ((short)(11));
            this.cbo_Sale.MaxLength = 32767;
            this.cbo_Sale.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Sale.Name = "cbo_Sale";
            this.cbo_Sale.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Sale.Size = new System.Drawing.Size(183, 21);
            this.cbo_Sale.TabIndex = 10;
            this.cbo_Sale.Text = "c1Combo1";
            this.cbo_Sale.PropBag = resources.GetString("cbo_Sale.PropBag");
            // 
            // bar3
            // 
            this.bar3.AntiAlias = true;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar3.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.textBoxItem3});
            this.bar3.Location = new System.Drawing.Point(0, 472);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(433, 24);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 0;
            this.bar3.TabStop = false;
            this.bar3.Text = "bar3";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "labelItem3";
            // 
            // textBoxItem3
            // 
            this.textBoxItem3.Name = "textBoxItem3";
            this.textBoxItem3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxItem3.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // frm_GiaoDoGiat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 502);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_GiaoDoGiat";
            this.Text = "GIAO ĐỒ GIẶT";
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_CT)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            this.fennerelPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_X_DiaChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_X_Diem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            this.fennerelPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_S)).EndInit();
            this.fennerelPanel5.ResumeLayout(false);
            this.fennerelPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_S_DiaChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_S_Diem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Sale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
