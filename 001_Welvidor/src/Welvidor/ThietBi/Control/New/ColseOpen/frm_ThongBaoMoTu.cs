/*
 * Shows a borderless, maximized notice that a locker compartment was opened, fills its header from
 * the login data in CmdKEEPS on load, and closes itself by disposal once more than 30 seconds
 * pass, checked by a 100 ms timer.
 */
using IDE_Web.AppCode;
using System;
using System.Windows.Forms;

namespace Welvidor.ThietBi.Control.New.ColseOpen
{
    public partial class frm_ThongBaoMoTu : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Set before showing; it goes into the opened-compartment message.
        /// </summary>
        public string _TenNgan = null;

        Timer _timer = new Timer();

        public frm_ThongBaoMoTu()
        {
            InitializeComponent();
            Set_event();
        }

        void Set_event()
        {
            Load += Frm_ThongBaoMoTu_Load;

            _timer.Tick += _timer_Tick;

        }

        DateTime _date_colse = DateTime.Now;

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan i = DateTime.Now - _date_colse;
                // E.g. 31 s gives Seconds 31 and closes; 1 min 5 s closes through Minutes.
                if (i.Days > 0 || i.Hours > 0 || i.Minutes > 0 || i.Seconds > 30)
                {
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch { }
        }


        private void Frm_ThongBaoMoTu_Load(object sender, EventArgs e)
        {
            Set_Titel();
            lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở.!";
            _timer.Enabled = true;
            _timer.Interval = 100;
            // Restarts the countdown from load, not construction.
            _date_colse = DateTime.Now;
        }

        void Set_Titel()
        {
            // Name and balance are filled only when a user is logged in.
            if (CmdKEEPS.et_UserLogin != null)
            {
                lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
                lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            }

            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
