using System.Windows.Forms;
using System.Drawing;
using TelsaRel;

namespace TelsaRel.Dialog
{
    public partial class FENNERELFindTrueDBGrid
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
            this.txt_ThongTin = new C1.Win.C1Input.C1DropDownControl();
            this.rad_Down = new System.Windows.Forms.RadioButton();
            this.rad_Up = new System.Windows.Forms.RadioButton();
            this.btn_BoQua = new FENNERELButtonX();
            this.btn_TimKiem = new FENNERELButtonX();
            this.fennerelLableX3 = new FENNERELLableX();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThongTin)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_ThongTin
            // 
            this.txt_ThongTin.Location = new System.Drawing.Point(49, 12);
            this.txt_ThongTin.Name = "txt_ThongTin";
            this.txt_ThongTin.Size = new System.Drawing.Size(187, 20);
            this.txt_ThongTin.TabIndex = 0;
            this.txt_ThongTin.Tag = null;
            this.txt_ThongTin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // rad_Down
            // 
            this.rad_Down.AutoSize = true;
            this.rad_Down.BackColor = System.Drawing.Color.Transparent;
            this.rad_Down.Checked = true;
            this.rad_Down.Location = new System.Drawing.Point(67, 79);
            this.rad_Down.Name = "rad_Down";
            this.rad_Down.Size = new System.Drawing.Size(53, 17);
            this.rad_Down.TabIndex = 2;
            this.rad_Down.TabStop = true;
            this.rad_Down.Text = "Down";
            this.rad_Down.UseVisualStyleBackColor = false;
            // 
            // rad_Up
            // 
            this.rad_Up.AutoSize = true;
            this.rad_Up.BackColor = System.Drawing.Color.Transparent;
            this.rad_Up.Location = new System.Drawing.Point(67, 56);
            this.rad_Up.Name = "rad_Up";
            this.rad_Up.Size = new System.Drawing.Size(39, 17);
            this.rad_Up.TabIndex = 1;
            this.rad_Up.Text = "Up";
            this.rad_Up.UseVisualStyleBackColor = false;
            // 
            // btn_BoQua
            // 
            this.btn_BoQua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_BoQua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_BoQua.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_BoQua.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_BoQua.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_BoQua.Location = new System.Drawing.Point(258, 52);
            this.btn_BoQua.Name = "btn_BoQua";
            this.btn_BoQua.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlE);
            this.btn_BoQua.Size = new System.Drawing.Size(68, 23);
            this.btn_BoQua.TabIndex = 4;
            this.btn_BoQua.Text = "Bỏ qua";
            // 
            // btn_TimKiem
            // 
            this.btn_TimKiem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_TimKiem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_TimKiem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_TimKiem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_TimKiem.Location = new System.Drawing.Point(258, 11);
            this.btn_TimKiem.Name = "btn_TimKiem";
            this.btn_TimKiem.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlE);
            this.btn_TimKiem.Size = new System.Drawing.Size(68, 23);
            this.btn_TimKiem.TabIndex = 3;
            this.btn_TimKiem.Text = "Tìm kiếm";
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.Location = new System.Drawing.Point(1, 14);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(46, 15);
            this.fennerelLableX3.TabIndex = 5;
            this.fennerelLableX3.Text = "Nội dung";
            // 
            // FENNERELFinds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_BoQua;
            this.ClientSize = new System.Drawing.Size(339, 130);
            this.Controls.Add(this.rad_Down);
            this.Controls.Add(this.rad_Up);
            this.Controls.Add(this.btn_BoQua);
            this.Controls.Add(this.btn_TimKiem);
            this.Controls.Add(this.fennerelLableX3);
            this.Controls.Add(this.txt_ThongTin);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FENNERELFinds";
            this.ShowIcon = false;
            this.Text = "Tìm kiếm";
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThongTin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FENNERELLableX fennerelLableX3;
        private C1.Win.C1Input.C1DropDownControl txt_ThongTin;
        private FENNERELButtonX btn_TimKiem;
        private FENNERELButtonX btn_BoQua;
        private RadioButton rad_Down;
        private RadioButton rad_Up;

    }
}
