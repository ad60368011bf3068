/*
 * Shows a menu form greeting the logged-in user with their name and balance plus contact details,
 * and opens sub-forms for washing, storing items, charity drop-off or a cash top-up. Each of these
 * buttons stops an idle timer, hides this form, shows the sub-form modally, then shows this form
 * again and restarts the idle countdown. A 100 ms timer disposes the form once the countdown runs
 * out, and the no-transaction button disposes it at once. The timer and the countdown start time
 * are the state shared by all the handlers.
 */
using TelsaRel;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Metro.ColorTables;
using IDE_Web.AppCode;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace dalsaTec.NghiepVu
{
    public partial class frm_ThongBao : dalsaTec.Base.frm_Talmevia
    {
        private Timer _timer = new Timer();
        /// <summary>
        /// Start of the idle countdown, reset on load and whenever a sub-form returns.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;

        public frm_ThongBao()
        {
            InitializeComponent();
            Set_event();
        }

        void Set_event()
        {
            this.Load += Ucl_ThongBao_Load;

            btn_Giat.Click += Btn_Giat_Click;
            btn_KoLamGi.Click += Btn_KoLamGi_Click;
            btn_NapTien.Click += Btn_NapTien_Click;
            btn_GuiDO.Click += Btn_GuiDO_Click;
            _timer.Tick += _timer_Tick;
            this.Disposed += Ucl_ThongBao_Disposed;
            btn_DoTuThien.Click += Btn_DoTuThien_Click;
        }

        /// <summary>
        /// Opens the same form as Btn_GuiDO_Click, differing only in LOAIPHIEU; the timer is off
        /// while the modal dialog blocks, so the form is not disposed underneath it.
        /// </summary>
        private void Btn_DoTuThien_Click(object sender, EventArgs e)
        {

            _timer.Enabled = false;
            this.Hide();
            frm_GUIDO_V2 ucl_v2 = new frm_GUIDO_V2();
            ucl_v2.LOAIPHIEU = 500;

            this.Hide();
            ucl_v2.WindowState = FormWindowState.Maximized;
            ucl_v2.ShowDialog(this);
            this.Show();
            if (CmdKEEPS.et_UserLogin == null)
            {
                MessageBox.Show("Hỏng ròi");
            }
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        private void Btn_GuiDO_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            this.Hide();
            frm_GUIDO_V2 ucl_v2 = new frm_GUIDO_V2();
            ucl_v2.LOAIPHIEU = 100;

            this.Hide();
            ucl_v2.WindowState = FormWindowState.Maximized;
            ucl_v2.ShowDialog(this);
            this.Show();
            if (CmdKEEPS.et_UserLogin == null)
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

        /// <summary>
        /// Set_Titel runs after the dialog closes so the balance label picks up the top-up, and it
        /// disposes this form if the login was cleared meanwhile.
        /// </summary>
        private void Btn_NapTien_Click(object sender, EventArgs e)
        {
            frm_NapTien ucl_NapTien = new frm_NapTien();
            ucl_NapTien.LOAIPHIEU = -51;
            this.Hide();
            _timer.Enabled = false;
            ucl_NapTien.ShowDialog(this);
            this.Show();
            Set_Titel();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        private void Btn_Giat_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            dalsaTec.NghiepVu.frm_Home_01 ucl_Home = new frm_Home_01();
            this.Hide();
            ucl_Home.ShowDialog(this);
            this.Show();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        /// <summary>
        /// Only the displayed components are tested, so total elapsed time must exceed 10 whole
        /// seconds: at 10.9 s, Seconds is 10 and the form stays; at 11.0 s, Seconds is 11 and it is
        /// disposed; any elapsed minute disposes it too.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now - _date_colse;
            int _gioihan = 10;
            if (ts.Days > 0 || ts.Hours > 0 || ts.Minutes > 0 || ts.Seconds > _gioihan)
            {
                _timer.Enabled = false;
                this.Dispose();
            }
        }

        /// <summary>
        /// Stops the timer so it no longer ticks against a disposed form.
        /// </summary>
        private void Ucl_ThongBao_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        /// <summary>
        /// Set_Titel may dispose the form when no user is logged in; otherwise the countdown starts
        /// from now.
        /// </summary>
        void Ucl_ThongBao_Load(object sender, EventArgs e)
        {
            Set_Titel();

            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
            btn_Giat.Focus();
            btn_Giat.Select();
        }

        /// <summary>
        /// Fills the header and footer labels from the login entities held in CmdKEEPS; SoDu uses
        /// "N0", so 50000 shows as "50,000" under an en-US culture.
        /// </summary>
        void Set_Titel()
        {
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }

            lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            lbl_Web.Text = "Website: " + CmdKEEPS.et_TSTCLogin.Ten2;

            // The wash button is enabled only when the LockWash setting converts to 1; if reading
            // or converting it throws, the button keeps its current state.
            try
            {
                dalsaTec.UI.AppConfig app = new dalsaTec.UI.AppConfig();
                int value = Convert.ToInt32(app.GetValue_Style("LockWash"));
                btn_Giat.Enabled = (value == 1);
            }
            catch { }
        }
    }
}
