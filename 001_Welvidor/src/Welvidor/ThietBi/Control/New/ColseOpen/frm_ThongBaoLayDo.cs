/*
 * Shows a full-screen notice that a compartment is open, fills the header from the logged-in user
 * and site data, then disposes itself about 30 seconds after loading. Load calls Set_Titel first,
 * and with no logged-in user it stops there without starting the timer.
 */
using dalsaTec.Base;
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using IDE_Web.AppCode;
using Newtonsoft.Json;

namespace Welvidor.ThietBi.Control.New.ColseOpen
{
    public partial class frm_ThongBaoLayDo : frm_Talmevia
    {
        /// <summary>
        /// Read only during Load, like _TenKhach, so both must be set before the form is shown.
        /// </summary>
        public string _TenNgan;
        DateTime _date_colse = DateTime.Now;

        #region Method
        public frm_ThongBaoLayDo()
        {
            InitializeComponent();
            set_event();
        }
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        public string _TenKhach = string.Empty;
        private void set_event()
        {
            Load += Frm_ThongBaoLayDo_Load;
            _timer.Tick += _timer_Tick;
        }

        private void Frm_ThongBaoLayDo_Load(object sender, EventArgs e)
        {
            Set_Titel();
            if (CmdKEEPS.et_UserLogin == null) return;
            lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở, mời lấy đồ";
            lbl_TenKhach.Text = _TenKhach;
            _timer.Enabled = true;
            _timer.Interval = 100;
            // Resetting here starts the countdown at Load rather than at construction.
            _date_colse = DateTime.Now;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            var dcd = DateTime.Now - _date_colse;
            // Seconds is only the seconds part, so the larger parts are checked too; for example
            // 30.9 s keeps the form open, while 31 s or 1 min 5 s disposes it.
            if (dcd.Days > 0 || dcd.Hours > 0 || dcd.Minutes > 0 || dcd.Seconds > 30)
            {
                _timer.Enabled = false;
                this.Dispose();
            }
        }
        #endregion

        private void Set_Titel()
        {
            // With no logged-in user the form closes itself as soon as Load ends.
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            // "N0" rounds to a whole number and adds the current culture's group separators.
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
