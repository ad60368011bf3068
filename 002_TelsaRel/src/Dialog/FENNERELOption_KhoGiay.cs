/*
 * Small dialog that asks for a paper size, A4 or A5, plus a one-digit number. The radio buttons,
 * the number box and p_Ok are public so the caller can read them once the form closes. Only the
 * accept button sets p_Ok to true. The cancel button, which CancelButton also binds to Escape,
 * sets it to false, and both buttons close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using TelsaRel.FormBase;
using DevComponents.DotNetBar;

namespace TelsaRel.Dialog
{
    public class FENNERELOption_KhoGiay : AZForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both buttons carry DialogResult.Cancel, so this flag, not the dialog result, tells an
        /// accept apart from a cancel.
        /// </summary>
        public bool p_Ok = false;
        private ButtonX btn_chapnhan;
        public System.Windows.Forms.RadioButton rad_A5;
        public System.Windows.Forms.RadioButton rad_A4;
        private ButtonX btn_HuyThaoTac;
        /// <summary>
        /// Integer data type with MaxLength 1 limits the entry to a single digit, 0 to 9.
        /// </summary>
        public FENNERELTextBoxX txt_ThemDong;
        private System.Windows.Forms.Label label1;

       
        #region Contructor
        public FENNERELOption_KhoGiay()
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
            // Checking A4 here, after the designer has already done so, makes A4 the default each
            // time a new instance opens.
            rad_A4.Checked = true;
            rad_A4.Focus();
        }


        private void btn_HuyThaoTac_Click(object sender, EventArgs e)
        {
            this.p_Ok = false;
            this.Close();

        }

        private void btn_chapnhan_Click(object sender, EventArgs e)
        {
            // p_Ok is set before Close so it is already true when any closing handler or the
            // caller reads it.
            this.p_Ok = true;
            this.Close();
        }
        #endregion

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
            this.rad_A5 = new System.Windows.Forms.RadioButton();
            this.rad_A4 = new System.Windows.Forms.RadioButton();
            this.btn_chapnhan = new DevComponents.DotNetBar.ButtonX();
            this.btn_HuyThaoTac = new DevComponents.DotNetBar.ButtonX();
            this.txt_ThemDong = new TelsaRel.FENNERELTextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThemDong)).BeginInit();
            this.SuspendLayout();
            // 
            // rad_A5
            // 
            this.rad_A5.AutoSize = true;
            this.rad_A5.BackColor = System.Drawing.Color.Transparent;
            this.rad_A5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rad_A5.Location = new System.Drawing.Point(73, 40);
            this.rad_A5.Name = "rad_A5";
            this.rad_A5.Size = new System.Drawing.Size(60, 17);
            this.rad_A5.TabIndex = 1;
            this.rad_A5.TabStop = true;
            this.rad_A5.Text = "Khổ A5";
            this.rad_A5.UseVisualStyleBackColor = false;
            // 
            // rad_A4
            // 
            this.rad_A4.AutoSize = true;
            this.rad_A4.BackColor = System.Drawing.Color.Transparent;
            this.rad_A4.Checked = true;
            this.rad_A4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rad_A4.Location = new System.Drawing.Point(73, 17);
            this.rad_A4.Name = "rad_A4";
            this.rad_A4.Size = new System.Drawing.Size(60, 17);
            this.rad_A4.TabIndex = 0;
            this.rad_A4.TabStop = true;
            this.rad_A4.Text = "Khổ A4";
            this.rad_A4.UseVisualStyleBackColor = false;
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
            // txt_ThemDong
            // 
            this.txt_ThemDong.FENNERELTypeData = TelsaRel.FENNERELTextBoxX.eTypeData.FENNERELText;
            this.txt_ThemDong.DataType = typeof(int);
            this.txt_ThemDong.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((((C1.Win.C1Input.FormatInfoInheritFlags.CultureName | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskInfo) 
            | C1.Win.C1Input.FormatInfoInheritFlags.ClipMode) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NegativeSign)));
            this.txt_ThemDong.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((((C1.Win.C1Input.FormatInfoInheritFlags.CultureName | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskInfo) 
            | C1.Win.C1Input.FormatInfoInheritFlags.ClipMode) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NegativeSign)));
            this.txt_ThemDong.FormatType = C1.Win.C1Input.FormatTypeEnum.Integer;
            this.txt_ThemDong.Location = new System.Drawing.Point(106, 61);
            this.txt_ThemDong.MaxLength = 1;
            this.txt_ThemDong.Name = "txt_ThemDong";
            this.txt_ThemDong.Size = new System.Drawing.Size(43, 20);
            this.txt_ThemDong.TabIndex = 13;
            this.txt_ThemDong.Tag = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(45, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Thêm dòng";
            // 
            // frm_SX_Option_KhoGiay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_HuyThaoTac;
            this.ClientSize = new System.Drawing.Size(194, 125);
            this.ControlBox = false;
            this.Controls.Add(this.txt_ThemDong);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_HuyThaoTac);
            this.Controls.Add(this.rad_A5);
            this.Controls.Add(this.btn_chapnhan);
            this.Controls.Add(this.rad_A4);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_SX_Option_KhoGiay";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chọn mẫu giấy in";
            ((System.ComponentModel.ISupportInitialize)(this.txt_ThemDong)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
