/*
 * Shows the logged-in user's name, balance and contact details, offers three actions that each
 * open a modal form, and closes itself after about ten seconds without activity. A 100 ms timer
 * compares the current time with _date_colse. Each action stops the timer, hides this form, shows
 * its child form modally, then shows this form again, resets _date_colse and restarts the timer.
 * Disposing the form is how it closes: from the no-transaction button, the timeout, or a missing
 * login in Set_Titel.
 */
using dalsaTec.Base;
using System;
using System.Windows.Forms;

namespace Welvidor.ThietBi.Control.New
{
    public partial class frm_ThongBao : frm_Talmevia
    {
        /// <summary>
        /// The Windows Forms timer raises Tick on the UI thread, so its handler can dispose the
        /// form directly.
        /// </summary>
        private Timer _timer = new Timer();
        /// <summary>
        /// Start of the current idle period; it is reset on load and each time a child form
        /// returns.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;

        public frm_ThongBao()
        {
            InitializeComponent();
            Set_event();

        }
        private void Set_event()
        {
            this.Load += Ucl_ThongBao_Load;
            this.btn_Giat.Click += Btn_Giat_Click;
            this.btn_KoLamGi.Click += Btn_KoLamGi_Click;
            this.btn_NapTien.Click += Btn_NapTien_Click;
            this.btn_GuiDO.Click += Btn_GuiDO_Click;
            _timer.Tick += _timer_Tick;
            this.Disposed += Ucl_ThongBao_Disposed;
        }

        private void Btn_GuiDO_Click(object sender, EventArgs e)
        {
            // The timer is stopped before the modal form opens, so the timeout cannot dispose this
            // form while the child is still showing.
            _timer.Enabled = false;
            this.Hide();
            frm_GUIDO_V2 frm = new frm_GUIDO_V2();
            frm.LOAIPHIEU = 100;
            this.Hide();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog(this);
            this.Show();
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                MessageBox.Show("Hỏng ròi");
            }
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        private void Btn_KoLamGi_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void Btn_NapTien_Click(object sender, EventArgs e)
        {
            frm_NapTien frm = new frm_NapTien();
            frm.LOAIPHIEU = -51;
            this.Hide();
            _timer.Enabled = false;
            frm.ShowDialog(this);
            this.Show();
            // Refreshes the balance after a top-up; this disposes the form if no user is logged in
            // any more.
            Set_Titel();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        private void Btn_Giat_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            frm_Home_01 frm = new frm_Home_01();
            this.Hide();
            frm.ShowDialog(this);
            this.Show();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }
        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan tg = DateTime.Now - _date_colse;
            int tg_guest = 10;

            // Seconds is a whole-number component, so at 10.9 s it is 10 and the form stays; at
            // 11.0 s it is 11 and the form closes.
            if (tg.Days > 0 || tg.Hours > 0 || tg.Minutes > 0 || tg.Seconds > tg_guest)
            {
                _timer.Enabled = false;
                this.Dispose();
            }
        }
        private void Ucl_ThongBao_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }
        private void Ucl_ThongBao_Load(object sender, EventArgs e)
        {
            Set_Titel();
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
            this.btn_Giat.Focus();
            this.btn_Giat.Select();
        }
        private void Set_Titel()
        {
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
            }
            else
            {
                this.lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
                // "N0" drops decimals and adds group separators in the current culture, e.g. 50000
                // becomes "50,000" or "50.000".
                this.lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
                this.lbl_DiaChi.Text = @"Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
                this.lbl_DienThoai.Text = @"Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
                this.lbl_Zalo.Text = @"Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
            }
        }
    }
}
