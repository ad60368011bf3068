namespace KEEPING.Admin
{
    partial class frm_SendMail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_SendMail));
            this.lbl_file = new TelsaRel.FENNERELLableX();
            this.txt_ToMail = new System.Windows.Forms.TextBox();
            this.btn_file = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.txt_Title = new TelsaRel.AZICTC1TextBox();
            this.txt_PassWord = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.txt_SmtpServer = new TelsaRel.AZICTC1TextBox();
            this.txt_Port = new TelsaRel.AZICTC1TextBox();
            this.txt_FromEmail = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX10 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX6 = new TelsaRel.FENNERELLableX();
            this.Btn_SendEmail = new TelsaRel.FENNERELButtonX();
            this.txt_Content = new System.Windows.Forms.RichTextBox();
            this.fennerelLableX8 = new TelsaRel.FENNERELLableX();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PassWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SmtpServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FromEmail)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_file
            // 
            this.lbl_file.AutoSize = true;
            this.lbl_file.BackColor = System.Drawing.Color.Transparent;
            this.lbl_file.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_file.ForeColor = System.Drawing.Color.Red;
            this.lbl_file.Location = new System.Drawing.Point(122, 146);
            this.lbl_file.Name = "lbl_file";
            this.lbl_file.Size = new System.Drawing.Size(0, 0);
            this.lbl_file.TabIndex = 45;
            // 
            // txt_ToMail
            // 
            this.txt_ToMail.Location = new System.Drawing.Point(63, 94);
            this.txt_ToMail.Multiline = true;
            this.txt_ToMail.Name = "txt_ToMail";
            this.txt_ToMail.Size = new System.Drawing.Size(460, 43);
            this.txt_ToMail.TabIndex = 35;
            // 
            // btn_file
            // 
            this.btn_file.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_file.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_file.Image = ((System.Drawing.Image)(resources.GetObject("btn_file.Image")));
            this.btn_file.Location = new System.Drawing.Point(16, 143);
            this.btn_file.Name = "btn_file";
            this.btn_file.Size = new System.Drawing.Size(99, 34);
            this.btn_file.TabIndex = 43;
            this.btn_file.Text = "File đính kèm";
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Location = new System.Drawing.Point(16, 70);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(45, 15);
            this.fennerelLableX7.TabIndex = 42;
            this.fennerelLableX7.Text = "Tiêu đề :";
            // 
            // txt_Title
            // 
            this.txt_Title.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_Title.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Title.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Title.Location = new System.Drawing.Point(62, 68);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(500, 20);
            this.txt_Title.TabIndex = 34;
            this.txt_Title.Tag = null;
            this.txt_Title.Value = "Hóa Đơn Điện Tử";
            // 
            // txt_PassWord
            // 
            this.txt_PassWord.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_PassWord.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_PassWord.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_PassWord.Location = new System.Drawing.Point(63, 38);
            this.txt_PassWord.Name = "txt_PassWord";
            this.txt_PassWord.PasswordChar = '*';
            this.txt_PassWord.Size = new System.Drawing.Size(275, 20);
            this.txt_PassWord.TabIndex = 33;
            this.txt_PassWord.Tag = null;
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.AutoSize = true;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(8, 40);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(54, 15);
            this.fennerelLableX5.TabIndex = 41;
            this.fennerelLableX5.Text = "Mật khẩu :";
            // 
            // txt_SmtpServer
            // 
            this.txt_SmtpServer.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_SmtpServer.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SmtpServer.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SmtpServer.Location = new System.Drawing.Point(412, 38);
            this.txt_SmtpServer.Name = "txt_SmtpServer";
            this.txt_SmtpServer.Size = new System.Drawing.Size(137, 20);
            this.txt_SmtpServer.TabIndex = 30;
            this.txt_SmtpServer.Tag = null;
            this.txt_SmtpServer.Value = "smtp.gmail.com";
            // 
            // txt_Port
            // 
            this.txt_Port.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_Port.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Port.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_Port.Location = new System.Drawing.Point(412, 12);
            this.txt_Port.Name = "txt_Port";
            this.txt_Port.Size = new System.Drawing.Size(137, 20);
            this.txt_Port.TabIndex = 31;
            this.txt_Port.Tag = null;
            this.txt_Port.Value = "587";
            // 
            // txt_FromEmail
            // 
            this.txt_FromEmail.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_FromEmail.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_FromEmail.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_FromEmail.Location = new System.Drawing.Point(63, 12);
            this.txt_FromEmail.Name = "txt_FromEmail";
            this.txt_FromEmail.Size = new System.Drawing.Size(275, 20);
            this.txt_FromEmail.TabIndex = 32;
            this.txt_FromEmail.Tag = null;
            // 
            // fennerelLableX10
            // 
            this.fennerelLableX10.AutoSize = true;
            this.fennerelLableX10.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX10.Location = new System.Drawing.Point(344, 40);
            this.fennerelLableX10.Name = "fennerelLableX10";
            this.fennerelLableX10.Size = new System.Drawing.Size(67, 15);
            this.fennerelLableX10.TabIndex = 40;
            this.fennerelLableX10.Text = "Phương thức:";
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(379, 14);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(32, 15);
            this.fennerelLableX2.TabIndex = 38;
            this.fennerelLableX2.Text = "Cổng:";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(22, 14);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(38, 15);
            this.fennerelLableX1.TabIndex = 39;
            this.fennerelLableX1.Text = "Gửi từ :";
            // 
            // fennerelLableX6
            // 
            this.fennerelLableX6.AutoSize = true;
            this.fennerelLableX6.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX6.Location = new System.Drawing.Point(-1, 94);
            this.fennerelLableX6.Name = "fennerelLableX6";
            this.fennerelLableX6.Size = new System.Drawing.Size(57, 15);
            this.fennerelLableX6.TabIndex = 37;
            this.fennerelLableX6.Text = "Email đến :";
            // 
            // Btn_SendEmail
            // 
            this.Btn_SendEmail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_SendEmail.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.Btn_SendEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_SendEmail.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SendEmail.Image")));
            this.Btn_SendEmail.Location = new System.Drawing.Point(610, 38);
            this.Btn_SendEmail.Name = "Btn_SendEmail";
            this.Btn_SendEmail.Size = new System.Drawing.Size(198, 81);
            this.Btn_SendEmail.TabIndex = 36;
            this.Btn_SendEmail.Text = "Gửi";
            // 
            // txt_Content
            // 
            this.txt_Content.Location = new System.Drawing.Point(63, 183);
            this.txt_Content.Name = "txt_Content";
            this.txt_Content.Size = new System.Drawing.Size(767, 287);
            this.txt_Content.TabIndex = 46;
            this.txt_Content.Text = "                                                                                          THÔNG BÁO LOCKBOX\n\n\n";
            // 
            // fennerelLableX8
            // 
            this.fennerelLableX8.AutoSize = true;
            this.fennerelLableX8.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX8.Location = new System.Drawing.Point(1, 185);
            this.fennerelLableX8.Name = "fennerelLableX8";
            this.fennerelLableX8.Size = new System.Drawing.Size(52, 15);
            this.fennerelLableX8.TabIndex = 47;
            this.fennerelLableX8.Text = "Nội dung :";
            // 
            // frm_SendMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 475);
            this.Controls.Add(this.txt_Content);
            this.Controls.Add(this.fennerelLableX8);
            this.Controls.Add(this.lbl_file);
            this.Controls.Add(this.txt_ToMail);
            this.Controls.Add(this.btn_file);
            this.Controls.Add(this.fennerelLableX7);
            this.Controls.Add(this.txt_Title);
            this.Controls.Add(this.txt_PassWord);
            this.Controls.Add(this.fennerelLableX5);
            this.Controls.Add(this.txt_SmtpServer);
            this.Controls.Add(this.txt_Port);
            this.Controls.Add(this.txt_FromEmail);
            this.Controls.Add(this.fennerelLableX10);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.fennerelLableX1);
            this.Controls.Add(this.fennerelLableX6);
            this.Controls.Add(this.Btn_SendEmail);
            this.DoubleBuffered = true;
            this.Name = "frm_SendMail";
            this.Text = "Send Mail";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PassWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SmtpServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FromEmail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TelsaRel.FENNERELLableX lbl_file;
        private System.Windows.Forms.TextBox txt_ToMail;
        private TelsaRel.FENNERELButtonX btn_file;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.AZICTC1TextBox txt_Title;
        private TelsaRel.AZICTC1TextBox txt_PassWord;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.AZICTC1TextBox txt_SmtpServer;
        private TelsaRel.AZICTC1TextBox txt_Port;
        private TelsaRel.AZICTC1TextBox txt_FromEmail;
        private TelsaRel.FENNERELLableX fennerelLableX10;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELLableX fennerelLableX6;
        private TelsaRel.FENNERELButtonX Btn_SendEmail;
        private System.Windows.Forms.RichTextBox txt_Content;
        private TelsaRel.FENNERELLableX fennerelLableX8;
    }
}
