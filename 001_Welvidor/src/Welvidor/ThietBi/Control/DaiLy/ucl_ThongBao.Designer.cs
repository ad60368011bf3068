namespace Welvidor.ThietBi.Control.DaiLy
{
    partial class ucl_ThongBao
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_KoLamGi = new TelsaRel.FENNERELButtonX();
            this.btn_NapTien = new TelsaRel.FENNERELButtonX();
            this.btn_Giat = new TelsaRel.FENNERELButtonX();
            this.lbl_mess = new TelsaRel.FENNERELLableX();
            this.btn_GuiDO = new TelsaRel.FENNERELButtonX();
            this.SuspendLayout();
            // 
            // btn_KoLamGi
            // 
            this.btn_KoLamGi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_KoLamGi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_KoLamGi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_KoLamGi.Location = new System.Drawing.Point(451, 305);
            this.btn_KoLamGi.Name = "btn_KoLamGi";
            this.btn_KoLamGi.Size = new System.Drawing.Size(304, 66);
            this.btn_KoLamGi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_KoLamGi.TabIndex = 6;
            this.btn_KoLamGi.Text = "KHÔNG GIAO DỊCH";
            // 
            // btn_NapTien
            // 
            this.btn_NapTien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTien.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_NapTien.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTien.Location = new System.Drawing.Point(13, 305);
            this.btn_NapTien.Name = "btn_NapTien";
            this.btn_NapTien.Size = new System.Drawing.Size(362, 66);
            this.btn_NapTien.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_NapTien.TabIndex = 7;
            this.btn_NapTien.Text = "NẠP TIỀN MẶT VÀO TÀI KHOẢN";
            // 
            // btn_Giat
            // 
            this.btn_Giat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Giat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Giat.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Giat.Location = new System.Drawing.Point(13, 177);
            this.btn_Giat.Name = "btn_Giat";
            this.btn_Giat.Size = new System.Drawing.Size(362, 59);
            this.btn_Giat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_Giat.TabIndex = 8;
            this.btn_Giat.Text = "ĐƯA ĐỒ CẦN GIẶT VÀO NGĂN TỦ";
            // 
            // lbl_mess
            // 
            this.lbl_mess.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_mess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_mess.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_mess.Font = new System.Drawing.Font("Times New Roman", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mess.ForeColor = System.Drawing.Color.Red;
            this.lbl_mess.Location = new System.Drawing.Point(0, 0);
            this.lbl_mess.Name = "lbl_mess";
            this.lbl_mess.Size = new System.Drawing.Size(768, 158);
            this.lbl_mess.TabIndex = 5;
            this.lbl_mess.Text = "MỜI QUÝ KHÁCH LỰA CHỌN GIAO DỊCH";
            this.lbl_mess.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_mess.WordWrap = true;
            // 
            // btn_GuiDO
            // 
            this.btn_GuiDO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_GuiDO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_GuiDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GuiDO.Location = new System.Drawing.Point(451, 177);
            this.btn_GuiDO.Name = "btn_GuiDO";
            this.btn_GuiDO.Size = new System.Drawing.Size(304, 59);
            this.btn_GuiDO.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_GuiDO.TabIndex = 8;
            this.btn_GuiDO.Text = "GỬI ĐỒ VÀO TỦ";
            // 
            // ucl_ThongBao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_KoLamGi);
            this.Controls.Add(this.btn_NapTien);
            this.Controls.Add(this.btn_GuiDO);
            this.Controls.Add(this.btn_Giat);
            this.Controls.Add(this.lbl_mess);
            this.Name = "ucl_ThongBao";
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELButtonX btn_KoLamGi;
        private TelsaRel.FENNERELButtonX btn_NapTien;
        private TelsaRel.FENNERELButtonX btn_Giat;
        private TelsaRel.FENNERELLableX lbl_mess;
        private TelsaRel.FENNERELButtonX btn_GuiDO;
    }
}
