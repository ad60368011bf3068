/*
 * Shows a notice that a locker compartment has been opened, then disposes itself about 30 seconds
 * after loading. The constructor wires Load and the timer Tick. Load fills the header from
 * CmdKEEPS, sets the compartment text, swaps in the charity wording when LoaiPhieu is 29, and
 * starts a 100 ms timer whose Tick measures time elapsed since _date_colse. Callers set _TenNgan
 * and LoaiPhieu before the form loads.
 */
using IDE_Web.AppCode;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;
using dalsaTec.Base;

namespace dalsaTec.NghiepVu.ColseOpen
{
    /// <summary>
    /// Form thông báo mở ngăn tủ gửi đồ
    /// Load trước khi mở từ para ngoài
    /// _TenNgan
    /// frm_ThongBaoMoTu frm = new frm_ThongBaoMoTu();
    /// frm.LoaiPhieu = 29;// gửi đồ treo
    /// frm.ShowDialog();
    /// </summary>
    public partial class frm_ThongBaoMoTu : frm_Talmevia
    {
        /// <summary>
        /// Compartment name placed into lbl_Ngan; read only during Load.
        /// </summary>
        public String _TenNgan;
        /// <summary>
        /// Countdown start; reset at the end of Load so the 30 seconds count from display.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        System.Windows.Forms.Timer _timer = new Timer();
        
        public frm_ThongBaoMoTu()
        {
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            this.Load += Frm_ThongBaoMoTu_Load;
            _timer.Tick += _timer_Tick;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan ts = DateTime.Now - _date_colse;
                // Seconds is the component, not the total: 30.9 s gives Seconds 30 and stays open,
                // 31 s closes, and any full minute closes too.
                if ((ts.Days > 0 || ts.Hours > 0 || ts.Minutes > 0 || ts.Seconds > 30))
                {
                    // Disabled first so no further ticks run against the disposed form.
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
            switch (LoaiPhieu)
            {
                // Overrides the generic lbl_Ngan text set just above; other values keep the
                // designer messages.
                case 29: ThongBao_29(); break;

                default: break;
            }
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }
        private void ThongBao_29()
        {
            lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " tiếp nhận đồ từ thiện đã được mở.!";
            lbl_Mess_2.Text = "Mời Bạn đưa đồ vào xong đóng ngăn lại";
            lbl_Mess_4.Text = "Trân trọng cảm ơn tấm lòng từ thiện của Bạn";
            lbl_Messe5.Text = "NovaLocker sẽ tiếp nhận và gửi tới những nơi cần để giúp cuộc sống tốt đẹp hơn";
        }
        #region [ Khởi tạo ]

        //Set Thông tin User  Login hệ thống
        private void Set_Titel()
        {
            // Cleared first so that, with no logged-in user, the designer sample values are not
            // shown.
            lbl_User.Text = lbl_SoDu.Text = "";
            if (CmdKEEPS.et_UserLogin != null)
            {
                lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
                lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            }
            // et_DiemLogin and et_TSTCLogin are read without a null check, so they must be set
            // before Load.
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }

        #endregion
    }
}
