/*
 * Shows a top-up screen with bank details and a payment QR image, then closes itself after a
 * timeout. Load fills the labels from config and the logged-in user, starts a QR image download
 * whose URL is built from the bank name, account number and the user's phone, and starts the
 * timer. Each tick compares the current time with the load time and disposes the form once the
 * limit is reached. The back button disposes the form at once, and the Disposed handler stops the
 * timer in both cases.
 */
using TALVONIA.Enumerations;
using System;
using System.Windows.Forms;
using dalsaTec.Base;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using IDE_Web.AppCode;
using Newtonsoft.Json;

namespace dalsaTec.NghiepVu
{
    public partial class frm_NapQR : frm_Talmevia
    {
        /// <summary>
        /// Reset in Load, and each tick measures elapsed time from this value.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        UI.AppConfig config = new UI.AppConfig();
        public frm_NapQR()
        {
            InitializeComponent();
            Set_event();
        }
        #region Methods
        private void Set_event()
        {
            this.Load+=new EventHandler(Frm_NapQR_Load);
            _timer.Tick+=new EventHandler(_timer_Tick);
            this.Disposed+=new EventHandler(Frm_NapQR_Disposed);
            btn_Back.Click+=new EventHandler(Btn_Back_Click);
        }
        #endregion
        #region EventHandler
        private void Btn_Back_Click(object sender, EventArgs e)
        {
            // Disposing the form also raises Disposed, which stops the timer.
            this.Dispose();
        }
        private void Frm_NapQR_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan _sp = DateTime.Now - _date_colse;
                // TimeSpan splits the elapsed time into components, so at 65 s elapsed Minutes is
                // 1 and the form closes.
                if (_sp.Days > 0 || _sp.Hours > 0 || _sp.Minutes > 0 || _sp.Seconds > 90)
                {
                    // Stopping the timer first keeps further ticks from running against a form
                    // that is being disposed.
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch { }
        }
        private void Frm_NapQR_Load(object sender, EventArgs e)
        {
            Set_Titel();
            _date_colse = DateTime.Now;
            // The 100 ms interval sets how finely the timeout is checked.
            _timer.Interval = 100;
            _timer.Enabled = true;
        }
        #endregion

        private void Set_Titel()
        {

              lbl_CompanyName.Text = config.GetValue_Style("CompanyName").ToUpper();
              lbl_Acc.Text = "SỐ TÀI KHOẢN: " + config.GetValue_Style("AccountBank");
              lbl_Bank.Text = "NGÂN HÀNG " + config.GetValue_Style("NameBank").ToUpper();
            
            
              // The configured image, if any, shows until the async download below replaces it.
              if (config.GetValue_Style("PathQRCode").Length > 0)
                  pic.Load(config.GetValue_Style("PathQRCode"));
            try
            {
                // The amount is fixed at 50000 and the transfer note is "Naptien " plus the user's
                // phone number. Any exception here is swallowed, so the image loaded above stays.
                string _str = dalsaTec.AppCode.CreateRequest.ToServiceHost("https://img.vietqr.io/image/"+config.GetValue_Style("NameBank")+"-" + config.GetValue_Style("AccountBank") + "-compact.png?amount=50000&addInfo=Naptien%20" + CmdKEEPS.et_UserLogin.DienThoai);

                // LoadAsync returns at once, and the picture changes only when the download
                // finishes.
                pic.LoadAsync(_str);
            }
            catch { }
            // With no logged-in user, the labels below keep their designer text.
            if (CmdKEEPS.et_UserLogin==null)
                return;
            lbl_User.Text =CmdKEEPS.et_UserLogin.TenGoi;
            // N0 adds thousand separators with no decimals, following the current culture.
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: "+CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }

    }
}
