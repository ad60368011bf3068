/*
 * Dialog that offers two choices through the radio buttons rad_MauTheoDinhMuc and
 * rad_MauTheoDanhMuc, with the first one selected by default. p_Ok is public: the accept button
 * sets it to true, and the cancel button or Escape sets it to false. Both buttons then close the
 * form, and the caller reads p_Ok and the radio states.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using TelsaRel.FormBase;
using DevComponents.DotNetBar;

namespace TelsaRel.Dialog
{
    public class FENNERELOption_SelectDoiTuongMauLSXNhuom : AZForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both buttons carry DialogResult.Cancel, so only this flag shows whether the user
        /// accepted.
        /// </summary>
        public bool p_Ok = false;
        private ButtonX btn_chapnhan;
        public System.Windows.Forms.RadioButton rad_MauTheoDanhMuc;
        public System.Windows.Forms.RadioButton rad_MauTheoDinhMuc;
        private ButtonX btn_HuyThaoTac;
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
            this.rad_MauTheoDanhMuc = new System.Windows.Forms.RadioButton();
            this.rad_MauTheoDinhMuc = new System.Windows.Forms.RadioButton();
            this.btn_chapnhan = new DevComponents.DotNetBar.ButtonX();
            this.btn_HuyThaoTac = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // rad_MauTheoDanhMuc
            // 
            this.rad_MauTheoDanhMuc.AutoSize = true;
            this.rad_MauTheoDanhMuc.BackColor = System.Drawing.Color.Transparent;
            this.rad_MauTheoDanhMuc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rad_MauTheoDanhMuc.Location = new System.Drawing.Point(38, 52);
            this.rad_MauTheoDanhMuc.Name = "rad_MauTheoDanhMuc";
            this.rad_MauTheoDanhMuc.Size = new System.Drawing.Size(124, 17);
            this.rad_MauTheoDanhMuc.TabIndex = 1;
            this.rad_MauTheoDanhMuc.TabStop = true;
            this.rad_MauTheoDanhMuc.Text = "Chọn theo danh mục";
            this.rad_MauTheoDanhMuc.UseVisualStyleBackColor = false;
            // 
            // rad_MauTheoDinhMuc
            // 
            this.rad_MauTheoDinhMuc.AutoSize = true;
            this.rad_MauTheoDinhMuc.BackColor = System.Drawing.Color.Transparent;
            this.rad_MauTheoDinhMuc.Checked = true;
            this.rad_MauTheoDinhMuc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rad_MauTheoDinhMuc.Location = new System.Drawing.Point(38, 29);
            this.rad_MauTheoDinhMuc.Name = "rad_MauTheoDinhMuc";
            this.rad_MauTheoDinhMuc.Size = new System.Drawing.Size(121, 17);
            this.rad_MauTheoDinhMuc.TabIndex = 0;
            this.rad_MauTheoDinhMuc.TabStop = true;
            this.rad_MauTheoDinhMuc.Text = "Chọn theo định mức";
            this.rad_MauTheoDinhMuc.UseVisualStyleBackColor = false;
            // 
            // btn_chapnhan
            // 
            this.btn_chapnhan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_chapnhan.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_chapnhan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_chapnhan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_chapnhan.Location = new System.Drawing.Point(32, 92);
            this.btn_chapnhan.Name = "btn_chapnhan";
            this.btn_chapnhan.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btn_chapnhan.Size = new System.Drawing.Size(66, 27);
            this.btn_chapnhan.TabIndex = 2;
            this.btn_chapnhan.Text = "Chấp &nhận ";
            // 
            // btn_HuyThaoTac
            // 
            this.btn_HuyThaoTac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_HuyThaoTac.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_HuyThaoTac.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_HuyThaoTac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_HuyThaoTac.Location = new System.Drawing.Point(110, 92);
            this.btn_HuyThaoTac.Name = "btn_HuyThaoTac";
            this.btn_HuyThaoTac.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlB);
            this.btn_HuyThaoTac.Size = new System.Drawing.Size(65, 27);
            this.btn_HuyThaoTac.TabIndex = 3;
            this.btn_HuyThaoTac.Text = "&Bỏ qua";
            // 
            // FENNERELOption_SelectDoiTuongMauLSXNhuom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_HuyThaoTac;
            this.ClientSize = new System.Drawing.Size(194, 125);
            this.ControlBox = false;
            this.Controls.Add(this.btn_HuyThaoTac);
            this.Controls.Add(this.rad_MauTheoDanhMuc);
            this.Controls.Add(this.btn_chapnhan);
            this.Controls.Add(this.rad_MauTheoDinhMuc);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FENNERELOption_SelectDoiTuongMauLSXNhuom";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Contructor
        public FENNERELOption_SelectDoiTuongMauLSXNhuom()
        {
            InitializeComponent();
            set_event();
        }
        #endregion

        #region Event
        private void set_event()
        {

            btn_chapnhan.Click += new EventHandler(btn_chapnhan_Click);
            btn_HuyThaoTac.Click += new EventHandler(btn_HuyThaoTac_Click);
            // Re-checking this button makes it the default on every open, matching its designer
            // setting.
            rad_MauTheoDinhMuc.Checked = true;
            rad_MauTheoDinhMuc.Focus();
        }


        private void btn_HuyThaoTac_Click(object sender, EventArgs e)
        {
            this.p_Ok = false;
            this.Close();

        }

        private void btn_chapnhan_Click(object sender, EventArgs e)
        {
            this.p_Ok = true;
            this.Close();
        }
        #endregion
    }
}
