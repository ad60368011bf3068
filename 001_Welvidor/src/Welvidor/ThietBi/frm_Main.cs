/*
 * Runs the main screen of the locker system. Load clears the saved login and port state, shows a
 * login dialog (the app exits if no login is set), reads the port settings, loads a home control
 * and opens the lock and cash-box serial devices. AddControlToPalen swaps the single screen shown
 * in pnl_Control and records in _isHome whether it is the home screen, which decides whether the
 * title reacts to clicks. A one-second timer keeps the title, user name and balance labels in step
 * with CmdKEEPS.et_UserLogin.
 */
using DevComponents.DotNetBar;
using dalsaTec.UI;
using IDE_Web.AppCode;
using KEEPING.AppCode;
using KEEPING.UI;
using TALVONIA.KEEP.ETL;
using TALVONIA.KEEP.ETL.DMS;
using Welvidor.ThietBi.Control;
using Welvidor.ThietBi.Control.Box.GuiDo;
using System;
using System.Windows.Forms;

namespace Welvidor.ThietBi
{
    public partial class frm_Main : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Started in Load with a 1000 ms interval; each tick refreshes the title and the user
        /// labels.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Set only by AddControlToPalen, from its isHome argument.
        /// </summary>
        bool _isHome = true;
        public frm_Main()
        {
            InitializeComponent();
            set_event();
        }

        void set_event()
        {
            this.Load += frm_Main_Load;
            _timer.Tick += _timer_Tick;
            this.Disposed += frm_Main_Disposed;
            lbl_Title.Click += Lbl_Title_Click;
        }

        private void Lbl_Title_Click(object sender, EventArgs e)
        {
            // The title opens frm_MailSendDo only from the home screen; the main form stays hidden
            // until that modal dialog closes.
            if (!_isHome) return;
            frm_MailSendDo vxf = new frm_MailSendDo();
            vxf.PK_ID = "100";
            this.Hide();
            vxf.WindowState = FormWindowState.Maximized;
            vxf.ShowDialog(this);
            this.Show();
            // The cast expects the panel's only child to be a home control.
            home c = (home)pnl_Control.Controls[0];
            c.Focus();
        }

        private void frm_Main_Disposed(object sender, EventArgs e)
        {
            try
            {
                // Exceptions are swallowed, for example when Load returned before _eBox was
                // created.
                Cmd._eBox.CloseComBox();
                Cmd._epanel.CloseComPanle();
            }
            catch
            {  }
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            if (_isHome)
            {
                lbl_Title.Text = "BẤM ĐƯA ĐỒ GỬI VÀO TỦ";
                lbl_Title.Visible = true;
            }
            else
            {
                lbl_Title.Text = "  HỆ THỐNG TỦ THÔNG MINH";
                pictureBox1.Visible = true;
            }

            // Repeated each tick so the labels follow login changes made by other screens. "N0"
            // adds group separators and no decimals, so 50000 shows as "50,000" under an English
            // culture.
            if (CmdKEEPS.et_UserLogin == null)
            { lbl_User.Text = lbl_SoDu.Text = ""; }
            else
            {
                lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
                lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            }

        }

        private void frm_Main_Load(object sender, EventArgs e)
        {
            #region Cài đặt phần mềm ban đầu
            // Both values are cleared first, so the null check below always passes: the login
            // dialog always shows and setPort always runs.
            CmdKEEPS.et_DiemLogin = null;
            CmdKEEPS.et_PortThietBi = null;

            Cmd.DataSet_LogDiem = null;
            if (CmdKEEPS.et_DiemLogin == null)
            {
                this.Hide();
                frmLogin vff = new frmLogin(true);
                vff.ShowDialog();
                // The login dialog must set et_DiemLogin; otherwise the application exits.
                if (CmdKEEPS.et_DiemLogin == null)
                {
                    Application.Exit();
                    return;
                }
                this.Show();
            }

            // setPort leaves et_PortThietBi null when it shows the config dialog, so reading
            // ComLock below throws and the lock-port message is shown.
            if (CmdKEEPS.et_PortThietBi == null) setPort();
            Cmd.CraeteDataSetLogDiem();
            AddControlToPalen(new home(), true);
            _timer.Enabled = true;
            _timer.Interval = 1000;


            lbl_DiaChi.Text =  "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            // Expects the login dialog to have set et_TSTCLogin as well.
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;


            try
            {
                Cmd._epanel = new dalsaTec.DocTien.ePanel();
                Cmd._epanel.OpenPanel(CmdKEEPS.et_PortThietBi.ComLock);
            }
            catch
            {
                MessageBoxEx.Show("Cổng Com của Khóa chưa mở dc..!, Yêu cầu Kiểm tra lại Cổng");
                // Returning here means the cash-box port is never opened.
                return;
            }
            try
            {
                Cmd._eBox = new dalsaTec.DocTien.eBox();
                Cmd._eBox.OpenBox(CmdKEEPS.et_PortThietBi.ComBox);
            }
            catch
            {
                MessageBoxEx.Show("Cổng Com của Đầu Nhận Tiền chưa mở dc.., Yêu cầu Kiểm tra lại Cổng");
            }
            #endregion
        }

        public void AddControlToPalen(System.Windows.Forms.Control control, bool isHome = false)
        {
            try
            {
                // The user header is shown only on non-home screens, and is hidden for
                // ucl_GUIDO_V2 as well.
                pln_Space.Visible = pln_User.Visible = !isHome;
                if (control.Name == "ucl_GUIDO_V2")
                {
                    pln_Space.Visible = pln_User.Visible = false;
                }

                // Going back to home from another screen logs the user out.
                if (isHome & !_isHome)
                {
                    CmdKEEPS.et_UserLogin = null;
                }



                _isHome = isHome;

                if (CmdKEEPS.et_UserLogin == null)
                { lbl_User.Text = lbl_SoDu.Text = ""; }
                else
                {
                    lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
                    lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
                }
                if (pnl_Control.Controls.Count > 0)
                {
                    System.Windows.Forms.Control c = pnl_Control.Controls[0];
                    // Clear only removes children, so the old screen is disposed here first.
                    c.Dispose();
                }
                pnl_Control.Controls.Clear();
                control.Dock = DockStyle.Fill;
                pnl_Control.Controls.Add(control);

            }
            catch { }
        }

        public void setPort()
        {

            AppConfig ac = new AppConfig();
            PortThietBi port = new PortThietBi();
            port.ComBox = ac.GetValue_Style("ComBox");
            port.ComLock = ac.GetValue_Style("ComLock");
            port.ComBarCode = ac.GetValue_Style("ComBarcode");
            port.LockVersion = ac.GetValue_Style("VersionLock");
            string SLMG = ac.GetValue_Style("SLMG");
            // A blank SLMG leaves SoLuongTien at its default value.
            if (SLMG.Trim().Length > 0)
                port.SoLuongTien = Convert.ToInt32(SLMG);
            string hourDay = ac.GetValue_Style("HourDayBiiling");
            if (hourDay.Trim().Length > 0) port.HourDayBiiling = Convert.ToDecimal(hourDay);
            try
            {
                // If the lock port or the box port is blank, or the money count is zero,
                // frm_Config is shown and et_PortThietBi stays unset.
                if (port.ComLock.Trim().Length == 0 || port.ComBox.Trim().Length == 0 || Convert.ToInt32(port.SoLuongTien) == 0)
                {
                    frm_Config ff = new frm_Config();
                    ff.ShowDialog();
                }
                else
                    CmdKEEPS.et_PortThietBi = port;
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Same device shutdown as the Disposed handler; errors are ignored so the base
                // disposal still runs.
                Cmd._eBox.CloseComBox();
                Cmd._epanel.CloseComPanle();
            }
            catch
            {

            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
