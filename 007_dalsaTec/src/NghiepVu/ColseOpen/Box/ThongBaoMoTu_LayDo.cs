/*
 * Shows a notice after a locker compartment opens for pickup, then closes itself. The caller sets
 * LOAIPHIEU and p_Row before the form loads. Load first fills the header and footer from the
 * logged-in session. It then starts a background thread that builds and posts the notification
 * mails, and fills the compartment and contact labels from p_Row. A 100 ms UI timer disposes the
 * form about eleven seconds after load. Every mail builder HTML-encodes row text through Enc and
 * hands one WinEmail to Call_Web, which posts it as JSON.
 */
using IDE_Web.AppCode;
using System;
using System.Data;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using dalsaTec.AppCode;

namespace dalsaTec.NghiepVu.ColseOpen.Box
{
    public partial class ThongBaoMoTu_LayDo : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Start of the auto-close window; Load resets it, so the countdown starts when the form is
        /// shown, not when it is constructed.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so the Dispose in its tick handler runs on the
        /// thread that owns the form.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Chooses both the label text and the mail builder: 57 and 56 each have their own branch;
        /// any other value, including 51, uses the generic one.
        /// </summary>
        public int LOAIPHIEU = 0;
        /// <summary>
        /// Must be set before Load and hold the columns the chosen LOAIPHIEU branch reads; the
        /// background thread reads it at the same time as the UI.
        /// </summary>
        public DataRow p_Row = null;

        public ThongBaoMoTu_LayDo()
        {
            InitializeComponent();
            set_event();
        }

        private void set_event()
        {
            this.Load += ucl_ThongBaoMoTu_LayDo_Load;
            this.Disposed += ucl_ThongBaoMoTu_LayDo_Disposed;
            _timer.Tick += _timer_Tick;
        }
        /// <summary>
        /// Stops the timer so no tick runs against a disposed form.
        /// </summary>
        private void ucl_ThongBaoMoTu_LayDo_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }
        private void ucl_ThongBaoMoTu_LayDo_Load(object sender, EventArgs e)
        {
            // Set_Titel may dispose the form when no user is logged in, which is why the disposed
            // check follows before any thread or timer is started.
            Set_Titel();
            if (this.IsDisposed)
                return;

            Thread t = new Thread(new ThreadStart(OpenPort));
            // A background thread does not keep the process alive if the app exits while a mail
            // request is still pending.
            t.IsBackground = true;
            t.Start();
            // Only drops the local reference; the thread keeps running until OpenPort returns.
            t = null;
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;

            if (LOAIPHIEU == 57)
            {
                // NganTu must contain a '$'; the text after the first '$' is shown as the
                // compartment number, so "A$12" shows "12".
                lbl_Ngan.Text = "Ngăn tủ " + p_Row["NganTu"].ToString().Split('$')[1] + " đã được mở, mời lấy đồ";
                lbl_TenNguoiGui.Text = "Người giao: " + p_Row["NguoiNhan"].ToString() + ". ĐT: " + p_Row["DTNhan"].ToString();
                // Overwrites the footer address that Set_Titel wrote, replacing the point's
                // address with the row's NoiNhan.
                lbl_DiaChi.Text = "Đ/C: " + p_Row["NoiNhan"].ToString();
            }
            else if (LOAIPHIEU == 56)
            {
                lbl_Ngan.Text = "Ngăn tủ " + p_Row["NganTu"].ToString().Split('$')[1] + " đã được mở, mời lấy đồ";
                lbl_TenNguoiGui.Text = "Người nhận: " + p_Row["NguoiNhan"].ToString() + ". ĐT: " + p_Row["DTNhan"].ToString();
                lbl_DiaChi.Text = "Đ/C: " + p_Row["NoiNhan"].ToString();
            }
            else
            {
                // Other slip types read the compartment straight from the Tu column with no
                // splitting.
                lbl_Ngan.Text = "Ngăn tủ " + p_Row["Tu"].ToString() + " đã được mở, mời lấy đồ";
                // Only type 51 fills the sender line; every other type in this branch leaves it
                // blank as set in the designer.
                if (LOAIPHIEU == 51)
                    lbl_TenNguoiGui.Text = "Người gửi: " + p_Row["NguoiGui"].ToString() + ". " + p_Row["TenNguoiGui"].ToString();
            }

        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan _t = DateTime.Now - _date_colse;

                // Checking the larger parts first makes this true from 11 seconds on: at 10.9 s
                // Seconds is 10 and the form stays; at 11.0 s, or at 1 min 5 s through Minutes, it
                // closes.
                if (_t.Days > 0 || _t.Hours > 0 || _t.Minutes > 0 || _t.Seconds > 10)
                {
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch { }
        }

        private void OpenPort()
        {
            // A row value that cannot be converted would otherwise end the kiosk from this
            // thread; the mail is skipped instead.
            try
            {
                // Runs on the worker thread; any exception from the row lookups or the request
                // ends only this mail attempt.
                if (LOAIPHIEU == 57)
                {
                    SendEmail_LayDo_Ve_Ship();
                }
                else if (LOAIPHIEU == 56)
                {
                    SendEmail_Ship_NhanDO();
                }
                else
                    SendEmail();
            }
            catch { }
        }
        private void SendEmail_LayDo_Ve_Ship()
        {
            WinEmail objEmail = new WinEmail();
            // ID1, Title1 and Body1 address the logged-in user; ID2, Title2 and Body2 address the
            // other party. Each recipient ID is Base64-encoded.
            objEmail.ID1 = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.Email);
            // Each reference number is five random uppercase hex characters from a new Guid, so
            // the two titles of one mail carry different numbers.
            objEmail.Title1 = "Thông báo đơn lấy hàng đã nhận số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            objEmail.Body1 = "<body> Kính chào quý khách  " + Enc(CmdKEEPS.et_UserLogin.TenGoi);
            objEmail.Body1 += " <br/> Vào hồi " + Convert.ToDateTime(p_Row["NgayGui"]).ToString("dd/MM/yyyy HH:mm") + " quý khách đã đặt đơn lấy hàng về tủ của " + Enc(p_Row["DTNhan"]) + "; nơi lấy hàng " + Enc(p_Row["NoiNhan"]) + ", kiện hàng " + Enc(p_Row["MoTa"]) + ", Số tiền trả hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") + ", tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0") + "; phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ". <br/> ";
            // The storage fee line is added only when PhiNhan is above zero.
            if (Convert.ToDecimal(p_Row["PhiNhan"]) > 0)
                objEmail.Body1 += " Phí lưu lại tủ: " + Convert.ToDecimal(p_Row["PhiNhan"]).ToString("N0") + " <br/>";
            objEmail.Body1 += "Trân trọng cảm ơn quý khách đã nhận hàng! </body>";

            // NguoiGiao is '$'-separated: part 1 is the name and part 2 the recipient ID.
            objEmail.ID2 = CreateRequest.Base64Encode(p_Row["NguoiGiao"].ToString().Split('$')[2]);
            objEmail.Title2 = "Thông báo hoàn thành đơn lấy hàng số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            objEmail.Body2 = "<body> Chào Bạn " + Enc(p_Row["NguoiGiao"].ToString().Split('$')[1]);
            objEmail.Body2 += " <br/> Khách hàng đã nhận đơn lấy hàng về tủ của " + Enc(p_Row["DTNhan"]) + "; nơi lấy hàng " + Enc(p_Row["NoiNhan"]) + ", kiện hàng " + Enc(p_Row["MoTa"]) + ", Số tiền trả hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") + ", tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0") + "; phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ". <br/> ";

            Call_Web(objEmail);
        }
        private void SendEmail_Ship_NhanDO()
        {
            WinEmail objEmail = new WinEmail();
            objEmail.ID1 = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.Email);
            objEmail.Title1 = "Thông báo nhận đơn giao hàng, từ tuthongminh.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            objEmail.Body1 = "<body> Chào Bạn " + Enc(CmdKEEPS.et_UserLogin.TenGoi);
            // NguoiGui is split on '$': part 0 is shown after the phone label, part 1 as the name,
            // and part 2 is used below as the second recipient's ID.
            objEmail.Body1 += " <br/> Bạn đã nhận đơn giao hàng của ĐT: " + Enc(p_Row["NguoiGui"].ToString().Split('$')[0]) + ", " + Enc(p_Row["NguoiGui"].ToString().Split('$')[1]) + ", tại tủ " + Enc(p_Row["NganTu"].ToString().Split('$')[1]) + " của điểm " + Enc(CmdKEEPS.et_DiemLogin.DiaChi) + "; Gửi cho người nhận " + Enc(p_Row["NguoiNhan"]) + ", có điện thoại " + Enc(p_Row["DTNhan"]) + " và địa chỉ " + Enc(p_Row["NoiNhan"]) + "; Với kiện hàng " + Enc(p_Row["MoTa"]) + ", Số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") + ", tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0") + ", phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ", và thời gian giao hàng " + Convert.ToDateTime(p_Row["NgayGiao"]).ToString("dd/MM/yyyy HH:mm");
            objEmail.Body1 += " <br/> Đề nghị Bạn sắp xếp kế hoạch giao hàng đúng hẹn.  </body>";

            objEmail.ID2 = CreateRequest.Base64Encode(p_Row["NguoiGui"].ToString().Split('$')[2]);
            objEmail.Title2 = "Thông báo đơn giao hàng đã chuyển đi từ tuthongminh.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            objEmail.Body2 = "  <body> Kính chào quý khách " + Enc(p_Row["NguoiGui"].ToString().Split('$')[1]);
            objEmail.Body2 += " <br/> Đơn giao hàng vào ngăn " + Enc(p_Row["NganTu"].ToString().Split('$')[1]) + ", tại tủ " + Enc(CmdKEEPS.et_DiemLogin.DiaChi) + ", Nơi nhận " + Enc(p_Row["NoiNhan"]) + ", Số ĐT người nhận " + Enc(p_Row["DTNhan"]) + "; kiện hàng " + Enc(p_Row["MoTa"]) + ", số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") + "; tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0") + "; phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ", thời gian giao " + Convert.ToDateTime(p_Row["NgayGiao"]).ToString("dd/MM/yyyy HH:mm") + ". Được giao bởi " + Enc(CmdKEEPS.et_UserLogin.DienThoai) + ", " + Enc(CmdKEEPS.et_UserLogin.TenGoi) + " </body>";

            Call_Web(objEmail);
        }
        private void SendEmail()
        {
            WinEmail objEmail = new WinEmail();
            objEmail.ID1 = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.Email);
            // Here the second mail goes to the sender, whose ID comes from FK_UserGui, and the
            // first mail goes to the logged-in receiver.
            objEmail.Title2 = "Thông báo gửi đồ từ tuthongminh.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            objEmail.Body2 = "Đơn hàng Bạn đã gửi cho " + Enc(p_Row["NguoiNhan"]) + " " + Enc(p_Row["TenNguoiNhan"])
                             + " tại " + Enc(CmdKEEPS.et_DiemLogin.DiaChi) + " ngăn số " + Enc(p_Row["Tu"])
                             + ", và số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0")
                             + ", ngày giờ gửi: " + Convert.ToDateTime(p_Row["NgayLap"]).ToString("dd/MM/yyyy HH:mm")
                             + " khách đã nhận đồ.";
            objEmail.ID2 = CreateRequest.Base64Encode(p_Row["FK_UserGui"].ToString());
            objEmail.Title1 = "Thông báo nhận gửi đồ từ tuthongminh.example số "
                             + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            objEmail.Body1 = "Bạn đã nhận đơn hàng của " + Enc(p_Row["NguoiGui"]) + " " + Enc(p_Row["TenNguoiGui"])
                             + " gửi tại " + Enc(CmdKEEPS.et_DiemLogin.DiaChi) + ", ngăn số " + Enc(p_Row["Tu"])
                             + ", và số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0")
                             + ", ngày giờ gửi: " + Convert.ToDateTime(p_Row["NgayLap"]).ToString("dd/MM/yyyy HH:mm");
            objEmail.Body1 += " <br/> ";
            // When ChiuPhi is true, the receiver also pays the send fee: PhiNhan 5000 plus PhiGui
            // 10000 shows "15,000" under an en-US culture, since N0 uses the current culture's
            // separators.
            if (Convert.ToBoolean(p_Row["ChiuPhi"]))
                objEmail.Body1 += " Phí nhận đồ bạn phải chịu là " + (Convert.ToDecimal(p_Row["PhiNhan"]) + Convert.ToDecimal(p_Row["PhiGui"])).ToString("N0");
            else
                objEmail.Body1 += " Phí nhận đồ bạn phải chịu là " + Convert.ToDecimal(p_Row["PhiNhan"]).ToString("N0");

            // When SMTP has sent the first mail, the service still sends the second (ID2).
            if (Client_SendMail(CmdKEEPS.et_UserLogin.Email, objEmail.Title1, objEmail.Body1) == 100)
            {
                objEmail.ID1 = "NOT";
            }
            Call_Web(objEmail);
        }
        private void Call_Web(WinEmail objEmail)
        {
            // The whole WinEmail, including the Base64 IDs, is serialized to JSON and sent as the
            // POST body to the fixed service address.
            string dlData = Newtonsoft.Json.JsonConvert.SerializeObject(objEmail);
            string url = "https://api.tuthongminh.example/Service.svc/Win/SendMail.html";
            string kq = "";

            try
            {
                // A failed request returns quietly, and the response text is not read, so mail
                // failures never reach the form.
                kq = CreateRequest.webRequest(url, dlData, null, "POST");
            }
            catch { return; }
        }
        private static string Enc(object value)
        {
            // Convert.ToString turns null or DBNull into an empty string, and HtmlEncode escapes
            // characters such as < and & so row text cannot add markup to the HTML mail bodies.
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }
        /// <summary>
        /// Fills the header and footer from the session. It assumes et_DiemLogin and et_TSTCLogin
        /// are set whenever et_UserLogin is.
        /// </summary>
        private void Set_Titel()
        {
            if (CmdKEEPS.et_UserLogin == null)
            {
                // With no logged-in user the form disposes itself; Load sees IsDisposed and
                // returns before starting the mail thread.
                this.Dispose();
                return;
            }
            lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
