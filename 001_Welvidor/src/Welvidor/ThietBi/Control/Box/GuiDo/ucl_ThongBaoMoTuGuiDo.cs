/*
 * Shows the notice that a locker compartment has been opened and sends one email notice about it.
 * Load fills the labels, starts a background thread that runs OpenPort, and starts a timer.
 * OpenPort picks one of the four mail builders by LOAIPHIEU. Each builder reads p_Row, _TenNgan
 * and the logged-in user and point, then posts the message as JSON. Once more than three seconds
 * have passed, the timer handler swaps this control for a follow-up screen chosen by the same
 * LOAIPHIEU. Callers must set _TenNgan, p_Row and p_record before the control loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net;
using System.Threading;
using TALVONIADataService;
using IDE_Web.AppCode;

namespace Welvidor.ThietBi.Control.Box.GuiDo
{
    public partial class ucl_ThongBaoMoTuGuiDo : ulc_Base
    {
        /// <summary>
        /// Builds the labels and wires the handlers; all other work waits for the Load event.
        /// </summary>
        public ucl_ThongBaoMoTuGuiDo()
        {
            InitializeComponent();
            set_event();
        }

        #region Event
        /// <summary>
        /// The tick handler is attached once here, so the Load event only has to enable the timer.
        /// </summary>
        void set_event()
        {
            this.Load += new EventHandler(ucl_ThongBaoMoTuGuiDo_Load);
            this.Disposed += new EventHandler(ucl_ThongBaoMoTuGuiDo_Disposed);
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        /// <summary>
        /// Stops the timer so no tick can call ParentForm after the control is gone.
        /// </summary>
        void ucl_ThongBaoMoTuGuiDo_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        #endregion

        #region Load - Sự kiện load form

        /// <summary>
        /// The compartment name shown in lbl_Ngan and written into every mail body; the caller sets
        /// it before Load.
        /// </summary>
        public string _TenNgan;
        /// <summary>
        /// The reference time for the three-second countdown; Load resets it so the wait is
        /// measured from when the control is shown.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so _timer_Tick may replace controls
        /// on ParentForm directly.
        /// </summary>
        System.Windows.Forms.Timer  _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The order row the mail builders read by column name; for Phieu_GuiDo, Load also reads it
        /// on the UI thread, so it must be set before the control loads.
        /// </summary>
        public System.Data.DataRow p_Row = null;
        /// <summary>
        /// In the final branch of _timer_Tick, 1 leads to ucl_Home and any other value leads to
        /// ucl_ChoDo.
        /// </summary>
        public int p_record = 1;
        void ucl_ThongBaoMoTuGuiDo_Load(object sender, EventArgs e)
        {
            // This is reset before the thread and the timer start, so the countdown cannot begin
            // from the time the control was built.
            _date_colse = DateTime.Now;
            // The recipient lines are cleared first, so types other than Phieu_GuiDo show them
            // blank instead of the designer placeholder text.
            lbl_TenNguoiNhan.Text = lbl_DC.Text = "";
            lbl_Ngan.Text = "Ngăn tủ " + this._TenNgan + " đã được mở.!";
            // The mail is sent on a separate thread so the HTTP post does not freeze the screen;
            // IsBackground lets the process exit even if a post is still pending.
            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(OpenPort));//tạo một luồng trường hợp nhận đồ
            t.IsBackground = true;
            t.Start();
            t = null;
            lbl_Ngan.Text = "Ngăn tủ " + this._TenNgan + " đã được mở.!";
            if (LOAIPHIEU == (int)(EnumLoaiPhieu.Phieu_GuiDo))
            {
                lbl_TenNguoiNhan.Text = "Người nhận: " + p_Row["TenGoi"].ToString();
                lbl_DC.Text = "ĐC: " + p_Row["DiaChi"].ToString();
            }
            // With a 100 ms interval, the hand-off happens on the first tick after three seconds,
            // about 3.0 to 3.1 seconds after Load.
            _timer.Enabled = true;
            _timer.Interval = 100;
        }

        /// <summary>
        /// Runs on the worker thread and picks one mail by LOAIPHIEU. It must not touch controls.
        /// A failure while reading the row, converting values or sending is caught here and
        /// ignored, so the mail is skipped and the application keeps running.
        /// </summary>
        private void OpenPort()
        { 
            // Phieu_Rut_Ky_Quy has no branch here, so it and any unlisted type fall through to
            // SendEmail.
            try
            {
                if (LOAIPHIEU == (int)EnumLoaiPhieu.Phieu_LayDo)
                {
                    SendMail_LayDo_ve_Ship();
                }
                else if (LOAIPHIEU == (int)(EnumLoaiPhieu.Phieu_GuiDo))
                {
                    SendEmail_GuiDo_V2();
                }
                else if (LOAIPHIEU == (int)(EnumLoaiPhieu.Phieu_GUINHANTU_BOOKING))
                {
                    SendEmail_for_Chu_ship();
                }
                else
                    SendEmail();
            }
            catch { }
        }

        /// <summary>
        /// Example: Load at 10:00:00.0 and a tick at 10:00:03.1 gives 3.1 s, which is above 3, so
        /// the timer is disabled first and then the control is replaced once.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Elapsed time since Load, which is compared with the three-second limit below.
                TimeSpan t = DateTime.Now - _date_colse;
                if (t.TotalSeconds >3)
                {
                    // The timer is disabled before the new control is built, so later ticks cannot
                    // queue a second navigation.
                    _timer.Enabled = false;
                    if (LOAIPHIEU == (int)EnumLoaiPhieu.Phieu_LayDo)
                    {
                        ((frm_Main)ParentForm).AddControlToPalen(new Welvidor.ThietBi.Control.DaiLy.ucl_Home_06(), false);
                    }
                    else if (LOAIPHIEU == (int)(EnumLoaiPhieu.Phieu_GuiDo))
                    {
                        ((frm_MailSendDo)ParentForm).AddControl(new ucl_GUIDO_V2(100));
                    }
                    else if (LOAIPHIEU == (int)(EnumLoaiPhieu.Phieu_GUINHANTU_BOOKING))
                    {
                        if (p_record == 1)
                            ((frm_Main)ParentForm).AddControlToPalen(new DaiLy.ucl_Home_04(), false);
                        else
                            ((frm_Main)ParentForm).AddControlToPalen(new DaiLy.ucl_Home_04(), false);
                    }
                    else if (LOAIPHIEU == (int)EnumLoaiPhieu.Phieu_Rut_Ky_Quy)
                    {
                        if (p_record == 1)
                            ((frm_Main)ParentForm).AddControlToPalen(new DaiLy.ucl_home_03(), false);
                        else
                            ((frm_Main)ParentForm).AddControlToPalen(new DaiLy.ucl_home_03(), false);
                    }
                    else
                    {
                        if (p_record == 1)
                            ((frm_Main)ParentForm).AddControlToPalen(new ucl_Home(), false);
                        else
                            ((frm_Main)ParentForm).AddControlToPalen(new ucl_ChoDo(), false);
                    }
                }
            }
            catch (Exception d)
            {
                // A ParentForm that is not the expected form type makes the cast throw; the
                // message is shown and the timer stays off.
                MessageBox.Show(d.Message);
            }
        }
        #endregion

        /// <summary>
        /// Encodes row and user values before they go into the HTML body, so "A&lt;b" becomes
        /// "A&amp;lt;b"; a null becomes an empty string.
        /// </summary>
        private static string Html(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Sends one message, to the logged-in user, about a delivery order placed in the
        /// compartment; the totals come from the ThuHo, Coc and Phi columns and the delivery time
        /// from NgayNhan.
        /// </summary>
        private void SendEmail_for_Chu_ship()
        {
            KEEPING.AppCode.WinEmail em = new KEEPING.AppCode.WinEmail();
            em.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Email);
            // The suffix is the first five characters of a new GUID in upper case, for example
            // "3F2A9", so these are always hex digits.
            em.Title1 = "Thông báo đơn giao hàng đã gửi vào tủ từ locker.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            em.Body1 = " <body> Kính chào quý khách: " + Html(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi);
            em.Body1 += " <br/> Vào hồi " + DateTime.Now.ToString("dd/MM/yy HH:mm") + " quý khách đã gửi đơn giao hàng vào ngăn số " + Html(this._TenNgan) +
                ", tại tủ " + Html(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) +
                ", nơi nhận " + Html(p_Row["NoiNhan"]) +
                ", Số điện thoại " + Html(p_Row["DTNhan"]) +
                "; Kiện hàng " + Html(p_Row["MoTa"]) +
                ", số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") +
                "; tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0") +
                "; phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") +
                ", thời gian giao " + Convert.ToDateTime(p_Row["NgayNhan"]).ToString("dd/MM/yy HH:mm") +
                " </body>";
            em.ID2 = "NOT";
            string Items = Newtonsoft.Json.JsonConvert.SerializeObject(em);
            string u = "http://notify.example/Service.svc/Win/SendMail.html";
            string ht = "";
            try
            {
                // A failure of the post is swallowed here, so the catch in OpenPort only sees
                // errors raised while building the message.
                ht = KEEPING.AppCode.CreateRequest.webRequest(u, Items, null, "POST");
            }
            catch { }

        }

        /// <summary>
        /// Sends one message to the address in the row's Email column; if no user is logged in, a
        /// fixed phone number is used in place of the sender's.
        /// </summary>
        private void SendEmail_GuiDo_V2()
        {
            KEEPING.AppCode.WinEmail em = new KEEPING.AppCode.WinEmail();
            em.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(p_Row["Email"].ToString());
            em.Title1 = "Thông báo nhận đồ từ locker.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            em.Body1 = " <body> Kính chào quý khách: " + Html(p_Row["TenGoi"]) + " <br/>  Quý khách có đơn hàng của " +
                Html(IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null ? "0900000000" : IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai) + "  gửi tại " + Html(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) +
                                ", ngăn số " + Html(this._TenNgan) + ", và số tiền thu hộ 0, ngày giờ gửi: " + DateTime.Now.ToString("dd/MM/yy HH:mm") + "<br/> ";
            em.Body1 += "Phí gửi đồ người nhận phải chịu là: " + Convert.ToDecimal(p_Row["PhiGui"]).ToString("N0") + " <br/>";
            // HourDayBiiling is the hour of the day after which the storage fee starts.
            em.Body1 += " Quý khách cần lấy hàng trước " + IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + " giờ để được miễn phí lưu đồ <br/>";
            // The first fee uses PhiNhan per hour until midnight; from 0h the next day, the rate
            // comes from the Zalo column and is charged per day.
            em.Body1 += " Kể từ " + IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + "g00 đến 24g00 ngày " + DateTime.Now.ToString("dd/MM/yy") + " phí lưu đồ tại tủ là: " + Convert.ToDecimal(p_Row["PhiNhan"]).ToString("N0") + "/giờ  <br/> Kể từ 0g ngày " + DateTime.Now.AddDays(1).ToString("dd/MM/yy") + ", phí lưu đồ tại tủ là: " + Convert.ToDecimal(p_Row["Zalo"]).ToString("N0") + "/ngày </body>";
            string Items = Newtonsoft.Json.JsonConvert.SerializeObject(em);
            string u = "http://notify.example/Service.svc/Win/SendMail.html";
            string ht = "";
            try
            {
                ht = KEEPING.AppCode.CreateRequest.webRequest(u, Items, null, "POST");
            }
            catch { }

        }
        
        #region SendEmail
        /// <summary>
        /// Builds two messages in one request: the first to the logged-in sender, the second to the
        /// user in FK_UserNhan.
        /// </summary>
        private void SendEmail()
        {
            KEEPING.AppCode.WinEmail em = new KEEPING.AppCode.WinEmail();
            em.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Email);
            em.Title1 = "Thông báo gửi đồ từ locker.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            em.Body1 = " <body> Bạn đã gửi cho " + Html(p_Row["NguoiNhan"]) + " " + Html(p_Row["TenNguoiNhan"]) +
                            " tại " + Html(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) + ", ngăn số " + Html(this._TenNgan) +
                            ", và số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") +
                            " , ngày giờ gửi: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " </body>";
            em.Title2 = "Thông báo nhận đồ từ locker.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            em.ID2 = KEEPING.AppCode.CreateRequest.Base64Encode(p_Row["FK_UserNhan"].ToString());
            em.Body2 = " <body>  Bạn có đơn hàng của " + Html(p_Row["NguoiGui"]) + " " + Html(p_Row["TenNguoiGui"]) +
                "  gửi tại " + Html(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) + ", ngăn số " + Html(this._TenNgan) +
                ", và số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") +
                ", ngày giờ gửi: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "<br/> ";
            // The sending fee line is added only when ChiuPhi is true; a DBNull here makes
            // Convert.ToBoolean throw, so the mail is skipped.
            if (Convert.ToBoolean(p_Row["ChiuPhi"]))
                em.Body2 += "Phí gửi đồ người nhận phải chịu là: " + Convert.ToDecimal(p_Row["PhiGui"]).ToString("N0") + " <br/>";
            em.Body2 += " Bạn cần lấy hàng trong ngày, kể từ " + IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + " giờ đến 24h trong ngày sẽ bị tính phí gửi tại tủ là: " + Convert.ToDecimal(p_Row["PhiNhan"]).ToString("N0") + "/giờ ";
            em.Body2 += " <br/> Kể từ 0g ngày " + DateTime.Now.AddDays(1).ToString("dd/MM/yy") + ", phí lưu đồ tại tủ là: " + Convert.ToDecimal(p_Row["Zalo"]).ToString("N0") + "/ngày </body>";
            string Items = Newtonsoft.Json.JsonConvert.SerializeObject(em);
            string u = "http://notify.example/Service.svc/Win/SendMail.html";
            string ht = "";
            try
            {
                ht = KEEPING.AppCode.CreateRequest.webRequest(u, Items, null, "POST");
            }
            catch { }
        
        }

        /// <summary>
        /// Sends one message about a pickup order now placed in the compartment; the name and mail
        /// target are read from the '$'-separated NguoiGui field.
        /// </summary>
        private void SendMail_LayDo_ve_Ship()
        {
            KEEPING.AppCode.WinEmail em = new KEEPING.AppCode.WinEmail();
            // For "p0$p1$p2", index 2 gives "p2" as the target and index 1 gives "p1" as the name;
            // fewer than three parts throws IndexOutOfRangeException, which OpenPort catches.
            em.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(p_Row["NguoiGui"].ToString().Split('$')[2]);
            em.Title1 = "Thông báo đơn lấy hàng đã gửi vào tủ số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            em.Body1 = " <body>  Kính chào quý khách " + Html(p_Row["NguoiGui"].ToString().Split('$')[1]);
            em.Body1 += " <br/> Vào hồi " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + ", quý khách đã đặt đơn lấy hàng về tủ của " +
                Html(p_Row["DTNhan"]) +
                ", nơi lấy hàng " + Html(p_Row["NoiNhan"]) +
                ", kiện hàng " + Html(p_Row["MoTa"]) +
                ". Số tiền trả hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") +
                ", tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0") +
                ", phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ".";
            em.Body1 += " <br/>  Hiện nay hàng đã được đưa vào ngăn " + Html(this._TenNgan) +
                            ", tại tủ " + Html(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi) +
                            ", đề nghị quý khách nhận hàng trong ngày Từ 0g ngày hôm sau quý khách sẽ bị tính phí lưu đồ tại tủ là: " +
                            Convert.ToDecimal(p_Row["PhiGui"]).ToString("N0") + "/giờ  (Theo mức phí lưu đồ)  </body>";
            string Items = Newtonsoft.Json.JsonConvert.SerializeObject(em);
            string u = "http://notify.example/Service.svc/Win/SendMail.html";
            string ht = "";
            try
            {
                ht = KEEPING.AppCode.CreateRequest.webRequest(u, Items, null, "POST");
            }
            catch { }
            
        }
        #endregion
    }
}
