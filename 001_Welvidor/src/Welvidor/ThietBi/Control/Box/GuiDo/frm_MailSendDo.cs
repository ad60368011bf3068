/*
 * Shows a borderless kiosk form whose load handler fills the footer labels with the address, phone
 * and Zalo details held by CmdKEEPS, blanks the title, and hosts a ucl_GUIDO_V2 created from PK_ID
 * in the middle panel. AddControl replaces whatever that panel holds with the new control.
 */
using IDE_Web.AppCode;
using System;
using System.Windows.Forms;

namespace Welvidor.ThietBi.Control.Box.GuiDo
{
    public partial class frm_MailSendDo : dalsaTec.Base.frm_Talmevia
    {
        public frm_MailSendDo() {
            InitializeComponent();
            Set_event();
        }
        private void Set_event()
        {
            Load += new System.EventHandler(this.Frm_MailSendDo_Load);
        }
        private void Frm_MailSendDo_Load(object sender, EventArgs e) {
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            lbl_Title.Text = "";
            this.AddControl(new ucl_GUIDO_V2(Convert.ToInt32(PK_ID)));
        }
        public void AddControl(System.Windows.Forms.Control control)
        {
            // Dispose the previously hosted control before clearing, so swapping views frees the
            // old one instead of only detaching it.
            if (pnt_Control.Controls.Count > 0)
            {
                this.pnt_Control.Controls[0].Dispose();
            }
            this.pnt_Control.Controls.Clear();
            control.Dock = DockStyle.Fill;
            this.pnt_Control.Controls.Add(control);
        }
        public void ColseForm() {
            this.Dispose();
        }
    }
}
