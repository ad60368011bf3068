namespace dalsaTec.UI
{
    partial class frm_Config
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Config));
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.cbo_Money = new System.Windows.Forms.ComboBox();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.cbo_Lock = new System.Windows.Forms.ComboBox();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.btn_Ok = new TelsaRel.FENNERELButtonX();
            this.btn_Cancel = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.txt_SLMG = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX6 = new TelsaRel.FENNERELLableX();
            this.txt_Lg_UR = new TelsaRel.AZICTC1TextBox();
            this.txt_Lg_PW = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.cbo_Barcode = new System.Windows.Forms.ComboBox();
            this.cbo_VersionLock = new System.Windows.Forms.ComboBox();
            this.fennerelLableX8 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX9 = new TelsaRel.FENNERELLableX();
            this.dc_Hour = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX10 = new TelsaRel.FENNERELLableX();
            this.ch_TinhPhi = new TelsaRel.FENNERELCheckBoxX();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_brow = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX14 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX13 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX12 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX11 = new TelsaRel.FENNERELLableX();
            this.txt_PathQRCode = new TelsaRel.AZICTC1TextBox();
            this.txt_bank = new TelsaRel.AZICTC1TextBox();
            this.txt_Acc = new TelsaRel.AZICTC1TextBox();
            this.txt_Company = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX15 = new TelsaRel.FENNERELLableX();
            this.cbo_Giat = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLMG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lg_UR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lg_PW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_Hour)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PathQRCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Company)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(92, 78);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(127, 21);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Money Com Port:";
            // 
            // cbo_Money
            // 
            this.cbo_Money.FormattingEnabled = true;
            this.cbo_Money.Location = new System.Drawing.Point(220, 76);
            this.cbo_Money.Name = "cbo_Money";
            this.cbo_Money.Size = new System.Drawing.Size(121, 28);
            this.cbo_Money.TabIndex = 0;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(23, 115);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(191, 21);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "Com port locks the cabinet";
            // 
            // cbo_Lock
            // 
            this.cbo_Lock.FormattingEnabled = true;
            this.cbo_Lock.Location = new System.Drawing.Point(220, 115);
            this.cbo_Lock.Name = "cbo_Lock";
            this.cbo_Lock.Size = new System.Drawing.Size(121, 28);
            this.cbo_Lock.TabIndex = 1;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX3.ForeColor = System.Drawing.Color.Teal;
            this.fennerelLableX3.Location = new System.Drawing.Point(80, 21);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(520, 29);
            this.fennerelLableX3.TabIndex = 0;
            this.fennerelLableX3.Text = "THIẾT LẬP CẦU HÌNH BẢNG ĐIỀU KHIỂN THIẾT BỊ";
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Ok.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Ok.Image = ((System.Drawing.Image)(resources.GetObject("btn_Ok.Image")));
            this.btn_Ok.Location = new System.Drawing.Point(525, 308);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(138, 37);
            this.btn_Ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Ok.TabIndex = 8;
            this.btn_Ok.Text = "CHẤP NHẬN";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(525, 367);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(138, 37);
            this.btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "HỦY BỎ";
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Location = new System.Drawing.Point(70, 185);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(136, 21);
            this.fennerelLableX4.TabIndex = 0;
            this.fennerelLableX4.Text = "Số lượng Mệnh giá";
            // 
            // txt_SLMG
            // 
            this.txt_SLMG.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Numeric;
            this.txt_SLMG.CustomFormat = "###,###,###,###,###,###";
            this.txt_SLMG.DataType = typeof(decimal);
            this.txt_SLMG.DisplayFormat.CustomFormat = "###,###,###,###,###,###";
            this.txt_SLMG.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_SLMG.EditFormat.CustomFormat = "###,###,###,###,###,###";
            this.txt_SLMG.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_SLMG.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormatMask;
            this.txt_SLMG.Location = new System.Drawing.Point(220, 185);
            this.txt_SLMG.Name = "txt_SLMG";
            this.txt_SLMG.Size = new System.Drawing.Size(121, 26);
            this.txt_SLMG.TabIndex = 5;
            this.txt_SLMG.Tag = null;
            this.txt_SLMG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.AutoSize = true;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(139, 222);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(67, 21);
            this.fennerelLableX5.TabIndex = 0;
            this.fennerelLableX5.Text = "Lg_User:";
            // 
            // fennerelLableX6
            // 
            this.fennerelLableX6.AutoSize = true;
            this.fennerelLableX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX6.Location = new System.Drawing.Point(147, 259);
            this.fennerelLableX6.Name = "fennerelLableX6";
            this.fennerelLableX6.Size = new System.Drawing.Size(59, 21);
            this.fennerelLableX6.TabIndex = 0;
            this.fennerelLableX6.Text = "Lg_PW:";
            // 
            // txt_Lg_UR
            // 
            this.txt_Lg_UR.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Words;
            this.txt_Lg_UR.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_Lg_UR.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_Lg_UR.Location = new System.Drawing.Point(220, 222);
            this.txt_Lg_UR.Name = "txt_Lg_UR";
            this.txt_Lg_UR.Size = new System.Drawing.Size(218, 26);
            this.txt_Lg_UR.TabIndex = 6;
            this.txt_Lg_UR.Tag = null;
            // 
            // txt_Lg_PW
            // 
            this.txt_Lg_PW.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Words;
            this.txt_Lg_PW.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_Lg_PW.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_Lg_PW.Location = new System.Drawing.Point(220, 254);
            this.txt_Lg_PW.Name = "txt_Lg_PW";
            this.txt_Lg_PW.PasswordChar = '●';
            this.txt_Lg_PW.Size = new System.Drawing.Size(218, 26);
            this.txt_Lg_PW.TabIndex = 7;
            this.txt_Lg_PW.Tag = null;
            this.txt_Lg_PW.UseSystemPasswordChar = true;
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Location = new System.Drawing.Point(71, 151);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(130, 21);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "Com port barcode";
            // 
            // cbo_Barcode
            // 
            this.cbo_Barcode.FormattingEnabled = true;
            this.cbo_Barcode.Location = new System.Drawing.Point(220, 149);
            this.cbo_Barcode.Name = "cbo_Barcode";
            this.cbo_Barcode.Size = new System.Drawing.Size(121, 28);
            this.cbo_Barcode.TabIndex = 3;
            // 
            // cbo_VersionLock
            // 
            this.cbo_VersionLock.FormattingEnabled = true;
            this.cbo_VersionLock.Items.AddRange(new object[] {
            "1.0.0.0",
            "1.0.0.1",
            "1.0.0.2",
            "1.0.0.3",
            "1.0.0.4"});
            this.cbo_VersionLock.Location = new System.Drawing.Point(547, 113);
            this.cbo_VersionLock.Name = "cbo_VersionLock";
            this.cbo_VersionLock.Size = new System.Drawing.Size(132, 28);
            this.cbo_VersionLock.TabIndex = 2;
            // 
            // fennerelLableX8
            // 
            this.fennerelLableX8.AutoSize = true;
            this.fennerelLableX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX8.Location = new System.Drawing.Point(350, 117);
            this.fennerelLableX8.Name = "fennerelLableX8";
            this.fennerelLableX8.Size = new System.Drawing.Size(180, 21);
            this.fennerelLableX8.TabIndex = 8;
            this.fennerelLableX8.Text = "Version locks the cabinet";
            // 
            // fennerelLableX9
            // 
            this.fennerelLableX9.AutoSize = true;
            this.fennerelLableX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX9.Location = new System.Drawing.Point(368, 149);
            this.fennerelLableX9.Name = "fennerelLableX9";
            this.fennerelLableX9.Size = new System.Drawing.Size(162, 21);
            this.fennerelLableX9.TabIndex = 8;
            this.fennerelLableX9.Text = "billing hours of the day";
            // 
            // dc_Hour
            // 
            this.dc_Hour.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Numeric;
            this.dc_Hour.CustomFormat = "###,###,###,###,###,###";
            this.dc_Hour.DataType = typeof(decimal);
            this.dc_Hour.DisplayFormat.CustomFormat = "###,###,###,###,###,###";
            this.dc_Hour.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.dc_Hour.EditFormat.CustomFormat = "###,###,###,###,###,###";
            this.dc_Hour.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.dc_Hour.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormatMask;
            this.dc_Hour.Location = new System.Drawing.Point(547, 150);
            this.dc_Hour.Name = "dc_Hour";
            this.dc_Hour.Size = new System.Drawing.Size(78, 26);
            this.dc_Hour.TabIndex = 4;
            this.dc_Hour.Tag = null;
            this.dc_Hour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dc_Hour.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // fennerelLableX10
            // 
            this.fennerelLableX10.AutoSize = true;
            this.fennerelLableX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX10.Location = new System.Drawing.Point(628, 152);
            this.fennerelLableX10.Name = "fennerelLableX10";
            this.fennerelLableX10.Size = new System.Drawing.Size(51, 21);
            this.fennerelLableX10.TabIndex = 8;
            this.fennerelLableX10.Text = "hours ";
            // 
            // ch_TinhPhi
            // 
            this.ch_TinhPhi.AutoSize = true;
            this.ch_TinhPhi.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.ch_TinhPhi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch_TinhPhi.Location = new System.Drawing.Point(547, 78);
            this.ch_TinhPhi.Name = "ch_TinhPhi";
            this.ch_TinhPhi.Size = new System.Drawing.Size(146, 21);
            this.ch_TinhPhi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ch_TinhPhi.TabIndex = 10;
            this.ch_TinhPhi.Text = "Shipping charges";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.btn_brow);
            this.groupBox1.Controls.Add(this.fennerelLableX14);
            this.groupBox1.Controls.Add(this.fennerelLableX13);
            this.groupBox1.Controls.Add(this.fennerelLableX12);
            this.groupBox1.Controls.Add(this.fennerelLableX11);
            this.groupBox1.Controls.Add(this.txt_PathQRCode);
            this.groupBox1.Controls.Add(this.txt_bank);
            this.groupBox1.Controls.Add(this.txt_Acc);
            this.groupBox1.Controls.Add(this.txt_Company);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(12, 298);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(483, 237);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bank";
            // 
            // btn_brow
            // 
            this.btn_brow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_brow.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_brow.Location = new System.Drawing.Point(352, 163);
            this.btn_brow.Name = "btn_brow";
            this.btn_brow.Size = new System.Drawing.Size(44, 35);
            this.btn_brow.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_brow.TabIndex = 7;
            this.btn_brow.Text = "...";
            // 
            // fennerelLableX14
            // 
            this.fennerelLableX14.AutoSize = true;
            this.fennerelLableX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX14.Location = new System.Drawing.Point(22, 168);
            this.fennerelLableX14.Name = "fennerelLableX14";
            this.fennerelLableX14.Size = new System.Drawing.Size(128, 21);
            this.fennerelLableX14.TabIndex = 0;
            this.fennerelLableX14.Text = "Imaage QR code:";
            // 
            // fennerelLableX13
            // 
            this.fennerelLableX13.AutoSize = true;
            this.fennerelLableX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX13.Location = new System.Drawing.Point(22, 129);
            this.fennerelLableX13.Name = "fennerelLableX13";
            this.fennerelLableX13.Size = new System.Drawing.Size(43, 21);
            this.fennerelLableX13.TabIndex = 0;
            this.fennerelLableX13.Text = "Bank:";
            // 
            // fennerelLableX12
            // 
            this.fennerelLableX12.AutoSize = true;
            this.fennerelLableX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX12.Location = new System.Drawing.Point(22, 85);
            this.fennerelLableX12.Name = "fennerelLableX12";
            this.fennerelLableX12.Size = new System.Drawing.Size(89, 21);
            this.fennerelLableX12.TabIndex = 0;
            this.fennerelLableX12.Text = "Account No:";
            // 
            // fennerelLableX11
            // 
            this.fennerelLableX11.AutoSize = true;
            this.fennerelLableX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX11.Location = new System.Drawing.Point(16, 40);
            this.fennerelLableX11.Name = "fennerelLableX11";
            this.fennerelLableX11.Size = new System.Drawing.Size(131, 21);
            this.fennerelLableX11.TabIndex = 0;
            this.fennerelLableX11.Text = "Company\'s name:";
            // 
            // txt_PathQRCode
            // 
            this.txt_PathQRCode.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Words;
            this.txt_PathQRCode.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_PathQRCode.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_PathQRCode.Location = new System.Drawing.Point(153, 166);
            this.txt_PathQRCode.Name = "txt_PathQRCode";
            this.txt_PathQRCode.Size = new System.Drawing.Size(193, 26);
            this.txt_PathQRCode.TabIndex = 6;
            this.txt_PathQRCode.Tag = null;
            // 
            // txt_bank
            // 
            this.txt_bank.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Words;
            this.txt_bank.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_bank.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_bank.Location = new System.Drawing.Point(153, 124);
            this.txt_bank.Name = "txt_bank";
            this.txt_bank.Size = new System.Drawing.Size(324, 26);
            this.txt_bank.TabIndex = 6;
            this.txt_bank.Tag = null;
            // 
            // txt_Acc
            // 
            this.txt_Acc.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Words;
            this.txt_Acc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_Acc.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_Acc.Location = new System.Drawing.Point(153, 80);
            this.txt_Acc.Name = "txt_Acc";
            this.txt_Acc.Size = new System.Drawing.Size(324, 26);
            this.txt_Acc.TabIndex = 6;
            this.txt_Acc.Tag = null;
            // 
            // txt_Company
            // 
            this.txt_Company.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Words;
            this.txt_Company.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_Company.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ShowComboList | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Mask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledBackColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisabledForeColor) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Style)));
            this.txt_Company.Location = new System.Drawing.Point(153, 38);
            this.txt_Company.Name = "txt_Company";
            this.txt_Company.Size = new System.Drawing.Size(324, 26);
            this.txt_Company.TabIndex = 6;
            this.txt_Company.Tag = null;
            // 
            // fennerelLableX15
            // 
            this.fennerelLableX15.AutoSize = true;
            this.fennerelLableX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX15.Location = new System.Drawing.Point(412, 190);
            this.fennerelLableX15.Name = "fennerelLableX15";
            this.fennerelLableX15.Size = new System.Drawing.Size(210, 21);
            this.fennerelLableX15.TabIndex = 0;
            this.fennerelLableX15.Text = "Khóa chức năng nhận giặt đồ";
            // 
            // cbo_Giat
            // 
            this.cbo_Giat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Giat.FormattingEnabled = true;
            this.cbo_Giat.Items.AddRange(new object[] {
            "0 - Khóa",
            "1 - Mở khóa"});
            this.cbo_Giat.Location = new System.Drawing.Point(628, 185);
            this.cbo_Giat.Name = "cbo_Giat";
            this.cbo_Giat.Size = new System.Drawing.Size(121, 28);
            this.cbo_Giat.TabIndex = 12;
            // 
            // frm_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 563);
            this.Controls.Add(this.cbo_Giat);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ch_TinhPhi);
            this.Controls.Add(this.cbo_VersionLock);
            this.Controls.Add(this.fennerelLableX10);
            this.Controls.Add(this.fennerelLableX9);
            this.Controls.Add(this.fennerelLableX8);
            this.Controls.Add(this.txt_Lg_PW);
            this.Controls.Add(this.txt_Lg_UR);
            this.Controls.Add(this.dc_Hour);
            this.Controls.Add(this.txt_SLMG);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.cbo_Barcode);
            this.Controls.Add(this.cbo_Lock);
            this.Controls.Add(this.fennerelLableX6);
            this.Controls.Add(this.fennerelLableX5);
            this.Controls.Add(this.fennerelLableX7);
            this.Controls.Add(this.fennerelLableX15);
            this.Controls.Add(this.fennerelLableX4);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.cbo_Money);
            this.Controls.Add(this.fennerelLableX3);
            this.Controls.Add(this.fennerelLableX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frm_Config";
            this.Text = "Config";
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLMG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lg_UR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lg_PW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_Hour)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PathQRCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Company)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelsaRel.FENNERELLableX fennerelLableX1;
        private System.Windows.Forms.ComboBox cbo_Money;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private System.Windows.Forms.ComboBox cbo_Lock;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.FENNERELButtonX btn_Ok;
        private TelsaRel.FENNERELButtonX btn_Cancel;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.AZICTC1TextBox txt_SLMG;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.FENNERELLableX fennerelLableX6;
        private TelsaRel.AZICTC1TextBox txt_Lg_UR;
        private TelsaRel.AZICTC1TextBox txt_Lg_PW;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private System.Windows.Forms.ComboBox cbo_Barcode;
        private System.Windows.Forms.ComboBox cbo_VersionLock;
        private TelsaRel.FENNERELLableX fennerelLableX8;
        private TelsaRel.FENNERELLableX fennerelLableX9;
        private TelsaRel.AZICTC1TextBox dc_Hour;
        private TelsaRel.FENNERELLableX fennerelLableX10;
        private TelsaRel.FENNERELCheckBoxX ch_TinhPhi;
        private System.Windows.Forms.GroupBox groupBox1;
        private TelsaRel.FENNERELLableX fennerelLableX14;
        private TelsaRel.FENNERELLableX fennerelLableX13;
        private TelsaRel.FENNERELLableX fennerelLableX12;
        private TelsaRel.FENNERELLableX fennerelLableX11;
        private TelsaRel.AZICTC1TextBox txt_bank;
        private TelsaRel.AZICTC1TextBox txt_Acc;
        private TelsaRel.AZICTC1TextBox txt_Company;
        private TelsaRel.FENNERELButtonX btn_brow;
        private TelsaRel.AZICTC1TextBox txt_PathQRCode;
        private TelsaRel.FENNERELLableX fennerelLableX15;
        private System.Windows.Forms.ComboBox cbo_Giat;
    }
}
