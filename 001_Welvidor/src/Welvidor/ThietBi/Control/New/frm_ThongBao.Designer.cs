using dalsaTec.Base;
using System.ComponentModel;

namespace Welvidor.ThietBi.Control.New
{
    partial class frm_ThongBao : frm_Talmevia
    {
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private System.Windows.Forms.Button lbl_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TelsaRel.FENNERELPanel pln_User;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX lbl_SoDu;
        private TelsaRel.FENNERELLableX lbl_User;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
        private TelsaRel.FENNERELLableX lbl_Zalo;
        private TelsaRel.FENNERELLableX lbl_Web;
        private TelsaRel.FENNERELLableX lbl_DienThoai;
        private TelsaRel.FENNERELLableX lbl_DiaChi;
        private TelsaRel.FENNERELLableX lbl_mess;
        private TelsaRel.FENNERELButtonX btn_KoLamGi;
        private TelsaRel.FENNERELButtonX btn_NapTien;
        private TelsaRel.FENNERELButtonX btn_GuiDO;
        private TelsaRel.FENNERELButtonX btn_Giat;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ThongBao));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.lbl_Title = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pln_User = new TelsaRel.FENNERELPanel();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.lbl_SoDu = new TelsaRel.FENNERELLableX();
            this.lbl_User = new TelsaRel.FENNERELLableX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.fennerelTableLayoutPanel1 = new TelsaRel.FENNERELTableLayoutPanel();
            this.lbl_Zalo = new TelsaRel.FENNERELLableX();
            this.lbl_Web = new TelsaRel.FENNERELLableX();
            this.lbl_DienThoai = new TelsaRel.FENNERELLableX();
            this.lbl_DiaChi = new TelsaRel.FENNERELLableX();
            this.lbl_mess = new TelsaRel.FENNERELLableX();
            this.btn_KoLamGi = new TelsaRel.FENNERELButtonX();
            this.btn_NapTien = new TelsaRel.FENNERELButtonX();
            this.btn_GuiDO = new TelsaRel.FENNERELButtonX();
            this.btn_Giat = new TelsaRel.FENNERELButtonX();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pln_User.SuspendLayout();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.lbl_Title);
            this.fennerelPanel1.Controls.Add(this.pictureBox1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(764, 100);
            this.fennerelPanel1.TabIndex = 2;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.Green;
            this.lbl_Title.Location = new System.Drawing.Point(111, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(653, 100);
            this.lbl_Title.TabIndex = 1;
            this.lbl_Title.Text = "  HỆ THỐNG TỦ THÔNG MINH";
            this.lbl_Title.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(111, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pln_User
            // 
            this.pln_User.Controls.Add(this.fennerelLableX4);
            this.pln_User.Controls.Add(this.lbl_SoDu);
            this.pln_User.Controls.Add(this.lbl_User);
            this.pln_User.Controls.Add(this.fennerelLableX7);
            this.pln_User.Dock = System.Windows.Forms.DockStyle.Top;
            this.pln_User.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pln_User.Location = new System.Drawing.Point(0, 100);
            this.pln_User.Margin = new System.Windows.Forms.Padding(4);
            this.pln_User.Name = "pln_User";
            this.pln_User.Size = new System.Drawing.Size(764, 27);
            this.pln_User.TabIndex = 5;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.fennerelLableX4.Location = new System.Drawing.Point(629, 0);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(80, 26);
            this.fennerelLableX4.TabIndex = 3;
            this.fennerelLableX4.Text = "SỐ DƯ:  ";
            // 
            // lbl_SoDu
            // 
            this.lbl_SoDu.AutoSize = true;
            this.lbl_SoDu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SoDu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SoDu.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_SoDu.ForeColor = System.Drawing.Color.Red;
            this.lbl_SoDu.Location = new System.Drawing.Point(709, 0);
            this.lbl_SoDu.Name = "lbl_SoDu";
            this.lbl_SoDu.Size = new System.Drawing.Size(55, 26);
            this.lbl_SoDu.TabIndex = 2;
            this.lbl_SoDu.Text = "50.000";
            // 
            // lbl_User
            // 
            this.lbl_User.AutoSize = true;
            this.lbl_User.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_User.BackColor = System.Drawing.Color.Transparent;
            this.lbl_User.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_User.ForeColor = System.Drawing.Color.Red;
            this.lbl_User.Location = new System.Drawing.Point(258, 0);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(131, 26);
            this.lbl_User.TabIndex = 1;
            this.lbl_User.Text = "Tran Minh Khoa";
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelLableX7.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(258, 26);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "CHÀO MỪNG QUÝ KHÁCH:  ";
            // 
            // fennerelTableLayoutPanel1
            // 
            this.fennerelTableLayoutPanel1.ColumnCount = 2;
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Zalo, 1, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Web, 0, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DienThoai, 1, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DiaChi, 0, 0);
            this.fennerelTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelTableLayoutPanel1.Location = new System.Drawing.Point(0, 661);
            this.fennerelTableLayoutPanel1.Name = "fennerelTableLayoutPanel1";
            this.fennerelTableLayoutPanel1.RowCount = 2;
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Size = new System.Drawing.Size(764, 72);
            this.fennerelTableLayoutPanel1.TabIndex = 6;
            // 
            // lbl_Zalo
            // 
            this.lbl_Zalo.AutoSize = true;
            this.lbl_Zalo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Zalo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Zalo.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Zalo.Location = new System.Drawing.Point(385, 39);
            this.lbl_Zalo.Name = "lbl_Zalo";
            this.lbl_Zalo.Size = new System.Drawing.Size(52, 26);
            this.lbl_Zalo.TabIndex = 3;
            this.lbl_Zalo.Text = "Zalo: ";
            // 
            // lbl_Web
            // 
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Web.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Web.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Web.Location = new System.Drawing.Point(3, 39);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(191, 26);
            this.lbl_Web.TabIndex = 2;
            this.lbl_Web.Text = "Website:  www.smartlocker.example";
            // 
            // lbl_DienThoai
            // 
            this.lbl_DienThoai.AutoSize = true;
            this.lbl_DienThoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DienThoai.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DienThoai.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DienThoai.Location = new System.Drawing.Point(385, 3);
            this.lbl_DienThoai.Name = "lbl_DienThoai";
            this.lbl_DienThoai.Size = new System.Drawing.Size(97, 26);
            this.lbl_DienThoai.TabIndex = 1;
            this.lbl_DienThoai.Text = "Điện thoại: ";
            // 
            // lbl_DiaChi
            // 
            this.lbl_DiaChi.AutoSize = true;
            this.lbl_DiaChi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DiaChi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DiaChi.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DiaChi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lbl_DiaChi.Location = new System.Drawing.Point(3, 3);
            this.lbl_DiaChi.Name = "lbl_DiaChi";
            this.lbl_DiaChi.Size = new System.Drawing.Size(81, 26);
            this.lbl_DiaChi.TabIndex = 0;
            this.lbl_DiaChi.Text = "Địa chi:  ";
            // 
            // lbl_mess
            // 
            this.lbl_mess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_mess.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mess.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_mess.Font = new System.Drawing.Font("Times New Roman", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mess.ForeColor = System.Drawing.Color.Red;
            this.lbl_mess.Location = new System.Drawing.Point(0, 127);
            this.lbl_mess.Name = "lbl_mess";
            this.lbl_mess.Size = new System.Drawing.Size(764, 158);
            this.lbl_mess.TabIndex = 7;
            this.lbl_mess.Text = "MỜI QUÝ KHÁCH LỰA CHỌN GIAO DỊCH";
            this.lbl_mess.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_mess.WordWrap = true;
            // 
            // btn_KoLamGi
            // 
            this.btn_KoLamGi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_KoLamGi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_KoLamGi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_KoLamGi.Location = new System.Drawing.Point(449, 397);
            this.btn_KoLamGi.Name = "btn_KoLamGi";
            this.btn_KoLamGi.Size = new System.Drawing.Size(304, 66);
            this.btn_KoLamGi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_KoLamGi.TabIndex = 9;
            this.btn_KoLamGi.Text = "KHÔNG GIAO DỊCH";
            // 
            // btn_NapTien
            // 
            this.btn_NapTien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTien.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_NapTien.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTien.Location = new System.Drawing.Point(11, 397);
            this.btn_NapTien.Name = "btn_NapTien";
            this.btn_NapTien.Size = new System.Drawing.Size(362, 66);
            this.btn_NapTien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_NapTien.TabIndex = 10;
            this.btn_NapTien.Text = "NẠP TIỀN MẶT VÀO TÀI KHOẢN";
            // 
            // btn_GuiDO
            // 
            this.btn_GuiDO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_GuiDO.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_GuiDO.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GuiDO.Location = new System.Drawing.Point(449, 269);
            this.btn_GuiDO.Name = "btn_GuiDO";
            this.btn_GuiDO.Size = new System.Drawing.Size(304, 59);
            this.btn_GuiDO.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_GuiDO.TabIndex = 11;
            this.btn_GuiDO.Text = "GỬI ĐỒ VÀO TỦ";
            // 
            // btn_Giat
            // 
            this.btn_Giat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Giat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Giat.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Giat.Location = new System.Drawing.Point(11, 269);
            this.btn_Giat.Name = "btn_Giat";
            this.btn_Giat.Size = new System.Drawing.Size(362, 59);
            this.btn_Giat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Giat.TabIndex = 12;
            this.btn_Giat.Text = "ĐƯA ĐỒ CẦN GIẶT VÀO NGĂN TỦ";
            // 
            // frm_ThongBao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 733);
            this.Controls.Add(this.btn_KoLamGi);
            this.Controls.Add(this.btn_NapTien);
            this.Controls.Add(this.btn_GuiDO);
            this.Controls.Add(this.btn_Giat);
            this.Controls.Add(this.lbl_mess);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.pln_User);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_ThongBao";
            this.Text = "frm_ThongBao";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pln_User.ResumeLayout(false);
            this.pln_User.PerformLayout();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
