namespace dalsaTec.UI
{
    partial class frmLogin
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
            this.lbl_User = new TelsaRel.FENNERELLableX();
            this.txt_User = new TelsaRel.AZICTC1TextBox();
            this.lbl_PassWord = new TelsaRel.FENNERELLableX();
            this.txt_PassWord = new TelsaRel.AZICTC1TextBox();
            this.btn_Ok = new TelsaRel.FENNERELButtonX();
            this.btn_Cancel = new TelsaRel.FENNERELButtonX();
            this.SuspendLayout();
            // 
            // lbl_User
            // 
            this.lbl_User.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_User.Location = new System.Drawing.Point(20, 22);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(150, 26);
            this.lbl_User.Text = "Điện thoại / Email";
            // 
            // txt_User
            // 
            this.txt_User.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txt_User.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_User.Location = new System.Drawing.Point(176, 20);
            this.txt_User.Name = "txt_User";
            this.txt_User.Size = new System.Drawing.Size(240, 26);
            this.txt_User.TabIndex = 0;
            // 
            // lbl_PassWord
            // 
            this.lbl_PassWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl_PassWord.Location = new System.Drawing.Point(20, 60);
            this.lbl_PassWord.Name = "lbl_PassWord";
            this.lbl_PassWord.Size = new System.Drawing.Size(150, 26);
            this.lbl_PassWord.Text = "Mật khẩu";
            // 
            // txt_PassWord
            // 
            this.txt_PassWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txt_PassWord.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_PassWord.Location = new System.Drawing.Point(176, 58);
            this.txt_PassWord.Name = "txt_PassWord";
            this.txt_PassWord.PasswordChar = '*';
            this.txt_PassWord.Size = new System.Drawing.Size(240, 26);
            this.txt_PassWord.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btn_Ok.Location = new System.Drawing.Point(176, 100);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(110, 32);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "Đăng nhập";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btn_Cancel.Location = new System.Drawing.Point(306, 100);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(110, 32);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Thoát";
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new System.Drawing.Size(440, 150);
            this.Controls.Add(this.lbl_User);
            this.Controls.Add(this.txt_User);
            this.Controls.Add(this.lbl_PassWord);
            this.Controls.Add(this.txt_PassWord);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng nhập";
            this.ResumeLayout(false);
        }

        #endregion

        private TelsaRel.FENNERELLableX lbl_User;
        private TelsaRel.AZICTC1TextBox txt_User;
        private TelsaRel.FENNERELLableX lbl_PassWord;
        private TelsaRel.AZICTC1TextBox txt_PassWord;
        private TelsaRel.FENNERELButtonX btn_Ok;
        private TelsaRel.FENNERELButtonX btn_Cancel;
    }
}
