namespace Welvidor.ThietBi.Control.Box.GuiDo
{
    partial class ucl_ThongBaoMoTuGuiDo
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
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.lbl_DC = new TelsaRel.FENNERELLableX();
            this.lbl_TenNguoiNhan = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.lbl_Ngan = new TelsaRel.FENNERELLableX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX6 = new TelsaRel.FENNERELLableX();
            this.SuspendLayout();
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX5.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX5.ForeColor = System.Drawing.Color.Red;
            this.fennerelLableX5.Location = new System.Drawing.Point(0, 414);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(768, 47);
            this.fennerelLableX5.TabIndex = 21;
            this.fennerelLableX5.Text = "Sau đó đóng ngăn tủ lại";
            this.fennerelLableX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_DC
            // 
            this.lbl_DC.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DC.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_DC.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_DC.Location = new System.Drawing.Point(0, 382);
            this.lbl_DC.Name = "lbl_DC";
            this.lbl_DC.Size = new System.Drawing.Size(768, 32);
            this.lbl_DC.TabIndex = 20;
            this.lbl_DC.Text = "ĐC:/sfdsgd";
            this.lbl_DC.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_TenNguoiNhan
            // 
            this.lbl_TenNguoiNhan.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TenNguoiNhan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_TenNguoiNhan.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_TenNguoiNhan.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TenNguoiNhan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_TenNguoiNhan.Location = new System.Drawing.Point(0, 350);
            this.lbl_TenNguoiNhan.Name = "lbl_TenNguoiNhan";
            this.lbl_TenNguoiNhan.Size = new System.Drawing.Size(768, 32);
            this.lbl_TenNguoiNhan.TabIndex = 19;
            this.lbl_TenNguoiNhan.Text = "dfhfghg";
            this.lbl_TenNguoiNhan.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fennerelLableX2.Location = new System.Drawing.Point(0, 303);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(768, 47);
            this.fennerelLableX2.TabIndex = 18;
            this.fennerelLableX2.Text = "Mời bạn cho đồ cần gửi vào ngăn";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 271);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(768, 32);
            this.fennerelLableX1.TabIndex = 17;
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_Ngan
            // 
            this.lbl_Ngan.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Ngan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Ngan.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Ngan.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ngan.ForeColor = System.Drawing.Color.Black;
            this.lbl_Ngan.Location = new System.Drawing.Point(0, 231);
            this.lbl_Ngan.Name = "lbl_Ngan";
            this.lbl_Ngan.Size = new System.Drawing.Size(768, 40);
            this.lbl_Ngan.TabIndex = 16;
            this.lbl_Ngan.Text = "Ngăn tủ số [MaNgan] đã được mở";
            this.lbl_Ngan.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX7.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX7.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX7.Location = new System.Drawing.Point(0, 32);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(768, 199);
            this.fennerelLableX7.TabIndex = 15;
            this.fennerelLableX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX6
            // 
            this.fennerelLableX6.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX6.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX6.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX6.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX6.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX6.Name = "fennerelLableX6";
            this.fennerelLableX6.Size = new System.Drawing.Size(768, 32);
            this.fennerelLableX6.TabIndex = 14;
            this.fennerelLableX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucl_ThongBaoMoTuGuiDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelLableX5);
            this.Controls.Add(this.lbl_DC);
            this.Controls.Add(this.lbl_TenNguoiNhan);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.fennerelLableX1);
            this.Controls.Add(this.lbl_Ngan);
            this.Controls.Add(this.fennerelLableX7);
            this.Controls.Add(this.fennerelLableX6);
            this.Name = "ucl_ThongBaoMoTuGuiDo";
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.FENNERELLableX lbl_DC;
        private TelsaRel.FENNERELLableX lbl_TenNguoiNhan;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELLableX lbl_Ngan;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.FENNERELLableX fennerelLableX6;
    }
}
