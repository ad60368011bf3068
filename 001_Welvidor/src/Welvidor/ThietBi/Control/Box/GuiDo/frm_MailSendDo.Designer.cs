namespace Welvidor.ThietBi.Control.Box.GuiDo
{
    partial class frm_MailSendDo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_MailSendDo));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.lbl_Title = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.fennerelTableLayoutPanel1 = new TelsaRel.FENNERELTableLayoutPanel();
            this.lbl_Zalo = new TelsaRel.FENNERELLableX();
            this.lbl_Web = new TelsaRel.FENNERELLableX();
            this.lbl_DienThoai = new TelsaRel.FENNERELLableX();
            this.lbl_DiaChi = new TelsaRel.FENNERELLableX();
            this.pnt_Control = new TelsaRel.FENNERELPanel();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.fennerelPanel1.TabIndex = 1;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.Navy;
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
            this.fennerelTableLayoutPanel1.TabIndex = 2;
            // 
            // lbl_Zalo
            // 
            this.lbl_Zalo.AutoSize = true;
            this.lbl_Zalo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Zalo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.lbl_Web.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Web.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Web.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Web.Location = new System.Drawing.Point(3, 39);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(191, 26);
            this.lbl_Web.TabIndex = 2;
            this.lbl_Web.Text = "Website:  www.lockers.example";
            // 
            // lbl_DienThoai
            // 
            this.lbl_DienThoai.AutoSize = true;
            this.lbl_DienThoai.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DienThoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.lbl_DiaChi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DiaChi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DiaChi.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DiaChi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lbl_DiaChi.Location = new System.Drawing.Point(3, 3);
            this.lbl_DiaChi.Name = "lbl_DiaChi";
            this.lbl_DiaChi.Size = new System.Drawing.Size(81, 26);
            this.lbl_DiaChi.TabIndex = 0;
            this.lbl_DiaChi.Text = "Địa chi:  ";
            // 
            // pnt_Control
            // 
            this.pnt_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnt_Control.Location = new System.Drawing.Point(0, 100);
            this.pnt_Control.Name = "pnt_Control";
            this.pnt_Control.Size = new System.Drawing.Size(764, 561);
            this.pnt_Control.TabIndex = 5;
            // 
            // frm_MailSendDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 733);
            this.Controls.Add(this.pnt_Control);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_MailSendDo";
            this.Text = "frm_MailSendDo";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private System.Windows.Forms.Button lbl_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TelsaRel.FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
        private TelsaRel.FENNERELLableX lbl_Zalo;
        private TelsaRel.FENNERELLableX lbl_Web;
        private TelsaRel.FENNERELLableX lbl_DienThoai;
        private TelsaRel.FENNERELLableX lbl_DiaChi;
        private TelsaRel.FENNERELPanel pnt_Control;
    }
}
