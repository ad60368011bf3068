/*
 * Shows which compartment was opened and, for record type 71, the recipient's name and address,
 * then sends the matching notification email from a background thread while the form closes
 * itself. Callers must set _TenNgan, p_Row and LOAIPHIEU before the form loads, because Load and
 * the mail thread both read them. A 100 ms UI timer disposes the form once more than 3 seconds
 * have passed since Load. Each mail method first calls Client_SendMail and returns (or, in
 * SendEmail, marks a slot "NOT") when it returns 100. Otherwise it posts the WinEmail as JSON to
 * the mail service and ignores any failure.
 */
using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using dalsaTec.AppCode;

namespace dalsaTec.NghiepVu.ColseOpen.Box
{
    public partial class frm_ThongBaoMoTuGuiDo : dalsaTec.Base.frm_Talmevia
    {
        public string _TenNgan;
        /// <summary>
        /// Only wires the handlers. The timer is not enabled here, so the countdown starts at Load,
        /// not at construction.
        /// </summary>
        public frm_ThongBaoMoTuGuiDo()
        {
            InitializeComponent();
            set_event();
        }
        /// <summary>
        /// Reference time for the auto-close countdown. Load resets it so the 3 seconds are counted
        /// from when the form is shown.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so calling Dispose from _timer_Tick
        /// happens on the thread that owns the form.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private void set_event()
        {
            Load += new EventHandler(ucl_ThongBaoMoTuGuiDo_Load);
            Disposed += new EventHandler(ucl_ThongBaoMoTuGuiDo_Disposed);
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        /// <summary>
        /// Disables the timer whenever the form is disposed, by whatever route, so no further Tick
        /// can run and call Dispose again.
        /// </summary>
        void ucl_ThongBaoMoTuGuiDo_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }
        /// <summary>
        /// Source row for the on-screen recipient lines and every email body. Which columns are
        /// read depends on LOAIPHIEU, and it must be non-null for types 71 and 81 and for other
        /// non-80 types, since it is indexed directly.
        /// </summary>
        public System.Data.DataRow p_Row = null;
        public int p_record = 1;
        /// <summary>
        /// Selects the notification: 81 uses SendMail_LayDo_ve_Ship, 71 uses SendEmail_GuiDo_V2, 80
        /// sends nothing, and any other value uses SendEmail.
        /// </summary>
        public int LOAIPHIEU = 0;
        /// <summary>
        /// Fills the header and resets the countdown. It clears the recipient lines and starts the
        /// mail thread before filling the type-71 details, so slow network calls never hold up the
        /// display.
        /// </summary>
        void ucl_ThongBaoMoTuGuiDo_Load(object sender, EventArgs e)
        {
            Set_Titel();
            _date_colse = DateTime.Now;
            lbl_TenNguoiNhan.Text = lbl_DC.Text = "";
            lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở.!";
            // Background thread, so it does not keep the process alive. The form may be disposed
            // before it finishes, so the mail methods read only plain fields and must never touch
            // controls.
            Thread thSend = new Thread(new ThreadStart(OpenPort));
            thSend.IsBackground = true;
            thSend.Start();
            thSend = null;
            lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở.!";
            // Only type 71 shows recipient name and address. For other types both labels keep the
            // empty text set above.
            if (LOAIPHIEU == 71)
            {
                lbl_TenNguoiNhan.Text = "Người nhận: " + p_Row["TenGoi"].ToString();
                lbl_DC.Text = "ĐC: " + p_Row["DiaChi"].ToString();
            }
            // With 100 ms ticks the form closes roughly 3.0 to 3.1 seconds after Load.
            _timer.Enabled = true;
            _timer.Interval = 100;

        }
        /// <summary>
        /// Hand-off to set_push_notification. SendEmail_GuiDo_V2 assigns it before starting the
        /// push thread, so that thread sees the finished subject and body.
        /// </summary>
        dalsaTec.AppCode.WinEmail _objEmail = null;
        /// <summary>
        /// Reuses the email's subject and body as a text push for the current PK_UserID, scheduled
        /// one minute ahead. For example, 14:05:30 gives SENT_DATE "14:06:30 dd/MM/yyyy". The
        /// response is ignored and exceptions are swallowed.
        /// </summary>
        private void set_push_notification()
        {
            dalsaTec.AppCode.push_notification p = new AppCode.push_notification();
            p.C_BUSSINESS_CODE = "ORDER";
            p.C_CONTENT = _objEmail.Body1;
            p.C_SUBJECT = _objEmail.Title1;
            p.IS_ALL = 1;
            p.LIST_USERS = new System.Collections.Generic.List<int>() { this.PK_UserID };
            p.SENT_DATE = DateTime.Now.AddMinutes(1).ToString("HH:mm:ss dd/MM/yyyy");
            p.C_TYPE = "TEXT";
            string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(p);
            string URL = "https://api.lockerservice.example/api/push-notification/add";
            string sReceiveResult = "";
            try
            {
                sReceiveResult = AppCode.CreateRequest.webRequest(URL, jsonStr,null, "POST");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on the background thread and only dispatches the email by LOAIPHIEU.
        /// </summary>
        private void OpenPort()
        {
            // A row value that cannot be converted would otherwise end the kiosk from this
            // thread; the mail is skipped instead.
            try
            {
                if (LOAIPHIEU == 81)
                {
                    SendMail_LayDo_ve_Ship();
                }
                else if (LOAIPHIEU == 71)
                {
                    SendEmail_GuiDo_V2();
                }
                else if (LOAIPHIEU == 80)
                {
                    return;
                }
                else
                {
                    SendEmail();
                }
            }
            catch { }
        }


        /// <summary>
        /// Elapsed time is measured from _date_colse. For a load at 10:00:00.000 and a tick at
        /// 10:00:03.050, TotalSeconds is 3.05, which is greater than 3, so the timer is disabled
        /// before Dispose to stop a second tick.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan Spa = DateTime.Now - _date_colse;
                if (Spa.TotalSeconds > 3)
                {
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Builds a delivery-order mail to the logged-in user from the row's NoiNhan, DTNhan, MoTa,
        /// ThuHo, Coc, Phi and NgayNhan. Money uses "N0", a whole number with the current culture's
        /// group separators.
        /// </summary>
        private void SendEmail_for_Chu_ship()
        {
            dalsaTec.AppCode.WinEmail p = new AppCode.WinEmail();
            p.ID1 = AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Email);
            // The suffix is the first five characters of a new Guid, uppercased. For example,
            // "3f2a9c1e-…" gives "3F2A9", so titles differ between sends.
            p.Title1 = "Thông báo đơn giao hàng đã gửi vào tủ từ lockerservice.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            p.Body1 = " <body> "
            + "Kính chào quý khách: " + WebUtility.HtmlEncode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi)
            + " <br/> "
            + "Vào hồi " + DateTime.Now.ToString("dd/MM/yy HH:mm") + " quý khách đã gửi đơn giao hàng vào ngăn số " + WebUtility.HtmlEncode(this._TenNgan) + ", tại tủ " + WebUtility.HtmlEncode(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) + ", nơi nhận " + WebUtility.HtmlEncode(this.p_Row["NoiNhan"].ToString()) + ", Số điện thoại " + WebUtility.HtmlEncode(this.p_Row["DTNhan"].ToString())
            + "; Kiện hàng " + WebUtility.HtmlEncode(this.p_Row["MoTa"].ToString()) + ", số tiền thu hộ " + Convert.ToDecimal(this.p_Row["ThuHo"]).ToString("N0") + "; tiền shipper phải cọc " + Convert.ToDecimal(this.p_Row["Coc"]).ToString("N0") + "; phí ship " + Convert.ToDecimal(this.p_Row["Phi"]).ToString("N0") + ", thời gian giao " + Convert.ToDateTime(this.p_Row["NgayNhan"]).ToString("dd/MM/yy HH:mm") + " </body>";
            // Uses the same "NOT" marker that SendEmail puts in a slot the service is not to send,
            // so only message 1 goes out.
            p.ID2 = "NOT";

            // A result of 100 from the SMTP attempt ends the method. Any other result falls
            // through to the web mail service.
            if (Client_SendMail(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Email, p.Title1, p.Body1) == 100) return;

            string json = Newtonsoft.Json.JsonConvert.SerializeObject(p);
            string URL = "https://mail.lockerservice.example/Service.svc/Win/SendMail.html";
            string sReceiveResult = "";
            try
            {
                sReceiveResult = AppCode.CreateRequest.webRequest(URL, json, null, "POST");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Mails the recipient named in the row's Email column. If no user is logged in, the sender
        /// phone shows a fixed placeholder instead of et_UserLogin.DienThoai.
        /// </summary>
        private void SendEmail_GuiDo_V2()
        {
            dalsaTec.AppCode.WinEmail p = new AppCode.WinEmail();
            p.ID1 = AppCode.CreateRequest.Base64Encode(this.p_Row["Email"].ToString());
            p.Title1 = "Thông báo nhận đồ từ lockerservice.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            p.Body1 = " <body> "
               + "Kính chào quý khách: " + WebUtility.HtmlEncode(this.p_Row["TenGoi"].ToString())
               + " <br/> "
               + " Quý khách có đơn hàng của " + WebUtility.HtmlEncode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null ? "0900000000" : IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai) + "  gửi tại " + WebUtility.HtmlEncode(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) + ", ngăn số " + WebUtility.HtmlEncode(this._TenNgan) + ", và số tiền thu hộ 0, ngày giờ gửi: " + DateTime.Now.ToString("dd/MM/yy HH:mm") + "<br/> ";
                // The device's Shipping flag decides whether the recipient fee quotes PhiGui or a
                // literal 0.
                if (IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.Shipping)
                    p.Body1 += "Phí gửi đồ người nhận phải chịu là: " + Convert.ToDecimal(this.p_Row["PhiGui"]).ToString("N0") + " <br/>";
                else
                    p.Body1 += "Phí gửi đồ người nhận phải chịu là: 0 <br/>";
                p.Body1 += " Quý khách cần lấy hàng trước " + IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + " giờ để được miễn phí lưu đồ <br/>";
                // With HourDayBiiling 18 the text reads "18g00 đến 24g00" at the hourly PhiNhan
                // rate. From 0g the next day, the daily rate comes from the Zalo column.
                p.Body1 += " Kể từ " + IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + "g00 đến 24g00 ngày " + DateTime.Now.ToString("dd/MM/yy") + " phí lưu đồ tại tủ là: " + Convert.ToDecimal(this.p_Row["PhiNhan"]).ToString("N0") + "/giờ  <br/> Kể từ 0g ngày " + DateTime.Now.AddDays(1).ToString("dd/MM/yy") + ", phí lưu đồ tại tủ là: " + Convert.ToDecimal(this.p_Row["Zalo"]).ToString("N0") + "/ngày </body>";

            _objEmail = p;
            // The push is sent on its own thread so it does not delay the email attempt below.
            Thread thSend = new Thread(new ThreadStart(set_push_notification));
            thSend.IsBackground = true;
            thSend.Start();
            thSend = null;

            if (Client_SendMail(this.p_Row["Email"].ToString(), p.Title1, p.Body1) == 100) return;

            string json = Newtonsoft.Json.JsonConvert.SerializeObject(p);
            string URL = "https://mail.lockerservice.example/Service.svc/Win/SendMail.html";
            string sReceiveResult = "";
            try
            {
                sReceiveResult = AppCode.CreateRequest.webRequest(URL, json, null, "POST");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Packs two messages into one WinEmail: slot 1 to the logged-in sender, and slot 2 to the
        /// Base64 of FK_UserNhan for the recipient.
        /// </summary>
        private void SendEmail()
        {
            dalsaTec.AppCode.WinEmail p = new AppCode.WinEmail();
            //Email cho người gửi
            p.ID1 = AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Email);
            p.Title1 = "Thông báo gửi đồ từ lockerservice.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            p.Body1 = " <body> "
               + "Bạn đã gửi cho " + WebUtility.HtmlEncode(this.p_Row["NguoiNhan"].ToString()) + " " + WebUtility.HtmlEncode(this.p_Row["TenNguoiNhan"].ToString())
               + " tại " + WebUtility.HtmlEncode(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) + ", ngăn số " + WebUtility.HtmlEncode(this._TenNgan) + ", và số tiền thu hộ " + Convert.ToDecimal(this.p_Row["ThuHo"]).ToString("N0") + " , ngày giờ gửi: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " </body>";

            //Email cho người nhận
            p.Title2 = "Thông báo nhận đồ từ lockerservice.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            p.ID2 = AppCode.CreateRequest.Base64Encode(this.p_Row["FK_UserNhan"].ToString());
            p.Body2 = " <body>  Bạn có đơn hàng của "
                + WebUtility.HtmlEncode(this.p_Row["NguoiGui"].ToString())
                + " " + WebUtility.HtmlEncode(this.p_Row["TenNguoiGui"].ToString())
                + "  gửi tại " + WebUtility.HtmlEncode(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) + ", ngăn số " + WebUtility.HtmlEncode(this._TenNgan) + ", và số tiền thu hộ " + Convert.ToDecimal(this.p_Row["ThuHo"]).ToString("N0") + ", ngày giờ gửi: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "<br/> ";
            // The PhiGui line is added only when ChiuPhi is true. A value Convert.ToBoolean cannot
            // read throws here, and OpenPort's catch absorbs it, so neither message is sent.
            if (Convert.ToBoolean(this.p_Row["ChiuPhi"]))
                p.Body2 += "Phí gửi đồ người nhận phải chịu là: " + Convert.ToDecimal(this.p_Row["PhiGui"]).ToString("N0") + " <br/>";
            p.Body2 += " Bạn cần lấy hàng trong ngày, kể từ " + IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + " giờ đến 24h trong ngày sẽ bị tính phí gửi tại tủ là: " + Convert.ToDecimal(this.p_Row["PhiNhan"]).ToString("N0") + "/giờ ";
            p.Body2 += " <br/> Kể từ 0g ngày " + DateTime.Now.AddDays(1).ToString("dd/MM/yy") + ", phí lưu đồ tại tủ là: " + Convert.ToDecimal(this.p_Row["Zalo"]).ToString("N0") + "/ngày </body>";

            // When SMTP has sent the sender's mail, the service still sends the recipient's (ID2).
            if (Client_SendMail(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Email, p.Title1, p.Body1) == 100) p.ID1 = "NOT";

            string json = Newtonsoft.Json.JsonConvert.SerializeObject(p);
            string URL = "https://mail.lockerservice.example/Service.svc/Win/SendMail.html";
            string sReceiveResult = "";
            try
            {
                sReceiveResult = AppCode.CreateRequest.webRequest(URL, json, null, "POST");
            }
            catch
            {

            }
        }
        /// <summary>
        /// NguoiGui is split on '$', with part 1 as the greeting name and part 2 as the address.
        /// For example, "12$Name$mail@host" gives "Name" and "mail@host". Fewer than three parts
        /// throws, and OpenPort catches it.
        /// </summary>
        private void SendMail_LayDo_ve_Ship()
        {
            dalsaTec.AppCode.WinEmail p = new AppCode.WinEmail();
            p.ID1 = AppCode.CreateRequest.Base64Encode(this.p_Row["NguoiGui"].ToString().Split('$')[2]);
            p.Title1 = "Thông báo đơn lấy hàng đã gửi vào tủ số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            p.Body1 = " <body> "
                + " Kính chào quý khách " + WebUtility.HtmlEncode(this.p_Row["NguoiGui"].ToString().Split('$')[1]);
                p.Body1 += " <br/> Vào hồi " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + ", quý khách đã đặt đơn lấy hàng về tủ của " + WebUtility.HtmlEncode(this.p_Row["DTNhan"].ToString()) + ", nơi lấy hàng " + WebUtility.HtmlEncode(this.p_Row["NoiNhan"].ToString()) + ", kiện hàng " + WebUtility.HtmlEncode(this.p_Row["MoTa"].ToString()) + ". Số tiền trả hộ " + Convert.ToDecimal(this.p_Row["ThuHo"]).ToString("N0") + ", tiền shipper phải cọc " + Convert.ToDecimal(this.p_Row["Coc"]).ToString("N0") + ", phí ship " + Convert.ToDecimal(this.p_Row["Phi"]).ToString("N0") + ".";
                p.Body1 += " <br/>  Hiện nay hàng đã được đưa vào ngăn " + WebUtility.HtmlEncode(this._TenNgan) + ", tại tủ " + WebUtility.HtmlEncode(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) + ", đề nghị quý khách nhận hàng trong ngày Từ 0g ngày hôm sau quý khách sẽ bị tính phí lưu đồ tại tủ là: " + Convert.ToDecimal(this.p_Row["PhiGui"]).ToString("N0") + "/giờ  (Theo mức phí lưu đồ)  </body>";

            if (Client_SendMail(this.p_Row["NguoiGui"].ToString().Split('$')[2], p.Title1, p.Body1) == 100) return;

            string json = Newtonsoft.Json.JsonConvert.SerializeObject(p);
            string URL = "https://mail.lockerservice.example/Service.svc/Win/SendMail.html";
            string sReceiveResult = "";
            try
            {
                sReceiveResult = AppCode.CreateRequest.webRequest(URL, json, null, "POST");
            }
            catch
            {
            }
        }

        /// <summary>
        /// User name and balance are filled only when someone is logged in; otherwise the designer
        /// text stays. et_DiemLogin and et_TSTCLogin are read without a null check.
        /// </summary>
        private void Set_Titel()
        {
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin != null)
            {
                lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
                lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            }
            lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
