/*
 * Shows a notice that a locker compartment has been opened, filling labels from the logged-in
 * user, site and contact data held in IDE_Web.AppCode.CmdKEEPS. The constructor wires Load and the
 * timer's Tick. Load fills the labels, starts a 100 ms timer and stamps the start time. Each Tick
 * measures the elapsed time and disposes the form once it passes 30 seconds.
 */
using System;
using System.Windows.Forms;
using dalsaTec.Base;

namespace dalsaTec.NghiepVu.ColseOpen.Box
{
    /// <summary>
    /// class thông báo code khi lấy đồ xong đóng       
    /// </summary>
    public partial class frm_ThongBaoLayDo : frm_Talmevia
    {
        public string _TenNgan;
        public frm_ThongBaoLayDo()
        {
            InitializeComponent();
            this.set_event();
        }

        private void set_event()
        {
            this.Load += Frm_ThongBaoLayDo_Load;
            _timer.Tick += _timer_Tick;
            
        }

        private void Frm_ThongBaoLayDo_Load(object sender, EventArgs e)
        {
            this.Set_Titel();
            this.lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở, mời lấy đồ";
            this.lbl_TenKhach.Text = this._TenKhach;

            _timer.Enabled = true;
            _timer.Interval = 100;
            // Resetting the stamp here makes the countdown start at load rather than at
            // construction.
            _date_colse = DateTime.Now;

        }
        private DateTime _date_colse = DateTime.Now;
        private Timer _timer = new Timer();
        public string _TenKhach = string.Empty;
        public decimal SoTien = 0;
        private void _timer_Tick(object sender, EventArgs e)
        {
            var t = (DateTime.Now - _date_colse);
            // Days, Hours and Minutes catch longer gaps: after 1 min 5 s, Seconds alone is 5.
            if ((t.Days > 0 || t.Hours > 0 || t.Minutes > 0) || t.Seconds > 30)
            {
                _timer.Enabled = false;
                this.Dispose();
                return;
            }

        }

        private void Set_Titel()
        {
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose(); return;
            }
            this.lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
            // "N0" shows the balance with group separators and no decimals.
            this.lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");

            this.lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            this.lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            this.lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
