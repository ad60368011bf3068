namespace Welvidor.ThietBi
{
    partial class frm_Config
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLMG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lg_UR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lg_PW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_Hour)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(169, 67);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(127, 21);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Money Com Port:";
            // 
            // cbo_Money
            // 
            this.cbo_Money.FormattingEnabled = true;
            this.cbo_Money.Location = new System.Drawing.Point(297, 65);
            this.cbo_Money.Name = "cbo_Money";
            this.cbo_Money.Size = new System.Drawing.Size(121, 28);
            this.cbo_Money.TabIndex = 0;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(100, 104);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(191, 21);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "Com port locks the cabinet";
            // 
            // cbo_Lock
            // 
            this.cbo_Lock.FormattingEnabled = true;
            this.cbo_Lock.Location = new System.Drawing.Point(297, 104);
            this.cbo_Lock.Name = "cbo_Lock";
            this.cbo_Lock.Size = new System.Drawing.Size(121, 28);
            this.cbo_Lock.TabIndex = 1;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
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
            this.btn_Ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Ok.Image = ((System.Drawing.Image)(resources.GetObject("btn_Ok.Image")));
            this.btn_Ok.Location = new System.Drawing.Point(203, 308);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(138, 31);
            this.btn_Ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Ok.TabIndex = 8;
            this.btn_Ok.Text = "CHẤP NHẬN";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(380, 308);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(118, 31);
            this.btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "HỦY BỎ";
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Location = new System.Drawing.Point(147, 174);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(136, 21);
            this.fennerelLableX4.TabIndex = 0;
            this.fennerelLableX4.Text = "Số lượng Mệnh giá";
            // 
            // txt_SLMG
            // 
            this.txt_SLMG.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.txt_SLMG.CustomFormat = "###,###,###,###,###,###";
            this.txt_SLMG.DataType = typeof(decimal);
            this.txt_SLMG.DisplayFormat.CustomFormat = "###,###,###,###,###,###";
            this.txt_SLMG.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SLMG.EditFormat.CustomFormat = "###,###,###,###,###,###";
            this.txt_SLMG.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SLMG.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_SLMG.Location = new System.Drawing.Point(297, 174);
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
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(216, 211);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(67, 21);
            this.fennerelLableX5.TabIndex = 0;
            this.fennerelLableX5.Text = "Lg_User:";
            // 
            // fennerelLableX6
            // 
            this.fennerelLableX6.AutoSize = true;
            this.fennerelLableX6.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX6.Location = new System.Drawing.Point(224, 248);
            this.fennerelLableX6.Name = "fennerelLableX6";
            this.fennerelLableX6.Size = new System.Drawing.Size(59, 21);
            this.fennerelLableX6.TabIndex = 0;
            this.fennerelLableX6.Text = "Lg_PW:";
            // 
            // txt_Lg_UR
            // 
            this.txt_Lg_UR.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_Lg_UR.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Lg_UR.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Lg_UR.Location = new System.Drawing.Point(297, 211);
            this.txt_Lg_UR.Name = "txt_Lg_UR";
            this.txt_Lg_UR.Size = new System.Drawing.Size(218, 26);
            this.txt_Lg_UR.TabIndex = 6;
            this.txt_Lg_UR.Tag = null;
            // 
            // txt_Lg_PW
            // 
            this.txt_Lg_PW.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_Lg_PW.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Lg_PW.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Lg_PW.Location = new System.Drawing.Point(297, 243);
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
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Location = new System.Drawing.Point(148, 140);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(130, 21);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "Com port barcode";
            // 
            // cbo_Barcode
            // 
            this.cbo_Barcode.FormattingEnabled = true;
            this.cbo_Barcode.Location = new System.Drawing.Point(297, 138);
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
            this.cbo_VersionLock.Location = new System.Drawing.Point(624, 104);
            this.cbo_VersionLock.Name = "cbo_VersionLock";
            this.cbo_VersionLock.Size = new System.Drawing.Size(132, 28);
            this.cbo_VersionLock.TabIndex = 2;
            // 
            // fennerelLableX8
            // 
            this.fennerelLableX8.AutoSize = true;
            this.fennerelLableX8.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX8.Location = new System.Drawing.Point(427, 104);
            this.fennerelLableX8.Name = "fennerelLableX8";
            this.fennerelLableX8.Size = new System.Drawing.Size(180, 21);
            this.fennerelLableX8.TabIndex = 8;
            this.fennerelLableX8.Text = "Version locks the cabinet";
            // 
            // fennerelLableX9
            // 
            this.fennerelLableX9.AutoSize = true;
            this.fennerelLableX9.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX9.Location = new System.Drawing.Point(427, 141);
            this.fennerelLableX9.Name = "fennerelLableX9";
            this.fennerelLableX9.Size = new System.Drawing.Size(162, 21);
            this.fennerelLableX9.TabIndex = 8;
            this.fennerelLableX9.Text = "billing hours of the day";
            // 
            // dc_Hour
            // 
            this.dc_Hour.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.dc_Hour.CustomFormat = "###,###,###,###,###,###";
            this.dc_Hour.DataType = typeof(decimal);
            this.dc_Hour.DisplayFormat.CustomFormat = "###,###,###,###,###,###";
            this.dc_Hour.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dc_Hour.EditFormat.CustomFormat = "###,###,###,###,###,###";
            this.dc_Hour.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dc_Hour.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dc_Hour.Location = new System.Drawing.Point(624, 139);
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
            this.fennerelLableX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX10.Location = new System.Drawing.Point(705, 141);
            this.fennerelLableX10.Name = "fennerelLableX10";
            this.fennerelLableX10.Size = new System.Drawing.Size(51, 21);
            this.fennerelLableX10.TabIndex = 8;
            this.fennerelLableX10.Text = "hours ";
            // 
            // frm_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 352);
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
            this.Controls.Add(this.fennerelLableX4);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.cbo_Money);
            this.Controls.Add(this.fennerelLableX3);
            this.Controls.Add(this.fennerelLableX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frm_Config";
            this.Text = "Config";
            ((System.ComponentModel.ISupportInitialize)(this.txt_SLMG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lg_UR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lg_PW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dc_Hour)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
    }
}
