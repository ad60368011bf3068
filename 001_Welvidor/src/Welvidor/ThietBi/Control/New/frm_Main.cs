/*
 * Serves as the start screen: on load it clears shared login state, shows a login dialog and exits
 * the application unless a login point was set. The deposit button and title click each hide this
 * form, open another form modally, then show this form again. A tick handler refreshes the title
 * and the user's name and balance.
 */
using System;
using System.Windows.Forms;
using IDE_Web.AppCode;
using KEEPING.AppCode;

namespace Welvidor.ThietBi.Control.New
{
    public partial class frm_Main : dalsaTec.Base.frm_Talmevia
    {
        public frm_Main()
        {
            InitializeComponent();
            set_event();
        }
        void set_event()
        {
            this.Load += Frm_Main_Load;
            btn_GuiDoGiat.Click += Btn_GuiDoGiat_Click;
        }

        private void Btn_GuiDoGiat_Click(object sender, EventArgs e)
        {
            var frm_GuiDoGiat = new frm_GUIDO_V2();
            frm_GuiDoGiat.LOAIPHIEU = 200;
            this.Hide();
            // ShowDialog blocks until the child form closes, so this form reappears only
            // afterwards.
            frm_GuiDoGiat.ShowDialog(this);
            this.Show();
        }


        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // Clearing these first makes the check after the dialog see only a login made in it.
            CmdKEEPS.et_UserLogin = null;
            txt_MaVach.Value = "";
            CmdKEEPS.et_DiemLogin = null;
            CmdKEEPS.et_PortThietBi = null;
            Cmd.DataSet_LogDiem = null;

            var login = new dalsaTec.UI.frmLogin(true);
            this.Hide();
            login.ShowDialog();
            if (IDE_Web.AppCode.CmdKEEPS.et_DiemLogin == null)
            {
                Application.Exit();
            }
            else this.Show();

        }

        private void Lbl_Title_Click(object sender, EventArgs e)
        {
            var frm = new Box.GuiDo.frm_MailSendDo();
            frm.PK_ID = "100";
            this.Hide();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog(this);
            this.Show();
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            lbl_Title.Text = "BẤM ĐƯA ĐỒ GỬI VÀO TỦ";
            lbl_Title.Visible = true;
            if (CmdKEEPS.et_UserLogin == null) { lbl_User.Text = lbl_SoDu.Text = ""; }
            else
            {
                lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
                // N0 adds group separators and drops decimals, e.g. 50000 shows as 50,000 in an
                // en-US culture.
                lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            }
        }
    }
}
