namespace KEEPING.Admin
{
    partial class frm_GeneratorBarcode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_GeneratorBarcode));
            this.pic = new System.Windows.Forms.PictureBox();
            this.btn_save = new TelsaRel.FENNERELButtonX();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.btn_Show = new TelsaRel.FENNERELButtonX();
            this.btn_BarcodeAuto = new TelsaRel.FENNERELButtonX();
            this.btn_SendMail = new TelsaRel.FENNERELButtonX();
            this.rich_NoiDung = new System.Windows.Forms.RichTextBox();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // pic
            // 
            this.pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic.Location = new System.Drawing.Point(107, 12);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(199, 55);
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            // 
            // btn_save
            // 
            this.btn_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_save.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.Location = new System.Drawing.Point(177, 99);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(103, 37);
            this.btn_save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "Lưu mã vạch";
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_Colse.Image = ((System.Drawing.Image)(resources.GetObject("btn_Colse.Image")));
            this.btn_Colse.Location = new System.Drawing.Point(308, 99);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(111, 37);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_Colse.TabIndex = 1;
            this.btn_Colse.Text = "Đóng";
            // 
            // btn_Show
            // 
            this.btn_Show.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Show.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_Show.Image = ((System.Drawing.Image)(resources.GetObject("btn_Show.Image")));
            this.btn_Show.Location = new System.Drawing.Point(35, 99);
            this.btn_Show.Name = "btn_Show";
            this.btn_Show.Size = new System.Drawing.Size(102, 37);
            this.btn_Show.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_Show.TabIndex = 1;
            this.btn_Show.Text = "Hiện Ảnh";
            // 
            // btn_BarcodeAuto
            // 
            this.btn_BarcodeAuto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_BarcodeAuto.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_BarcodeAuto.Image = ((System.Drawing.Image)(resources.GetObject("btn_BarcodeAuto.Image")));
            this.btn_BarcodeAuto.Location = new System.Drawing.Point(318, 159);
            this.btn_BarcodeAuto.Name = "btn_BarcodeAuto";
            this.btn_BarcodeAuto.Size = new System.Drawing.Size(113, 37);
            this.btn_BarcodeAuto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_BarcodeAuto.TabIndex = 1;
            this.btn_BarcodeAuto.Text = "Mã vạch tự động";
            // 
            // btn_SendMail
            // 
            this.btn_SendMail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SendMail.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btn_SendMail.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendMail.Image")));
            this.btn_SendMail.Location = new System.Drawing.Point(35, 142);
            this.btn_SendMail.Name = "btn_SendMail";
            this.btn_SendMail.Size = new System.Drawing.Size(102, 37);
            this.btn_SendMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_SendMail.TabIndex = 1;
            this.btn_SendMail.Text = "SendMail";
            // 
            // rich_NoiDung
            // 
            this.rich_NoiDung.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rich_NoiDung.Location = new System.Drawing.Point(0, 221);
            this.rich_NoiDung.Name = "rich_NoiDung";
            this.rich_NoiDung.Size = new System.Drawing.Size(532, 224);
            this.rich_NoiDung.TabIndex = 3;
            this.rich_NoiDung.Text = resources.GetString("rich_NoiDung.Text");
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelLableX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.Location = new System.Drawing.Point(0, 198);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(532, 23);
            this.fennerelLableX2.TabIndex = 4;
            this.fennerelLableX2.Text = "Nội dung email";
            // 
            // frm_GeneratorBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 445);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.rich_NoiDung);
            this.Controls.Add(this.btn_BarcodeAuto);
            this.Controls.Add(this.btn_SendMail);
            this.Controls.Add(this.btn_Show);
            this.Controls.Add(this.btn_Colse);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.pic);
            this.DoubleBuffered = true;
            this.Name = "frm_GeneratorBarcode";
            this.Text = "frm_GeneratorBarcode";
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELButtonX btn_save;
        private TelsaRel.FENNERELButtonX btn_Colse;
        private System.Windows.Forms.PictureBox pic;
        private TelsaRel.FENNERELButtonX btn_Show;
        private TelsaRel.FENNERELButtonX btn_BarcodeAuto;
        private TelsaRel.FENNERELButtonX btn_SendMail;
        public string EmailTo = string.Empty;
        public string DienThoai = string.Empty;
        public string HoTen = string.Empty;
        private System.Windows.Forms.RichTextBox rich_NoiDung;
        private TelsaRel.FENNERELLableX fennerelLableX2;
    }
}
