/*
 * Shows a full-screen, borderless notice built from _TenNgan, sends one email request on a
 * background thread, and disposes itself about three seconds after loading. _TenNgan, p_Row and
 * LOAIPHIEU must be set before Load runs, because the Load handler reads them to fill labels and
 * then starts OpenPort, which picks one of four email builders by LOAIPHIEU. Each builder
 * serializes a WinEmail to JSON and posts it with CreateRequest.webRequest, ignoring the reply and
 * any exception. A Forms timer polls every 100 ms on the UI thread and compares the current time
 * with _date_colse to decide when to dispose, while the email thread runs on independently.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using TelsaRel;
using IDE_Web.AppCode;
using Newtonsoft.Json;
using KEEPING.AppCode;
using dalsaTec.Base;
namespace Welvidor.ThietBi.Control.New.ColseOpen.Box
{
    public class frm_ThongBaoMoTuGuiDo : frm_Talmevia
    {
        /// <summary>
        /// Inserted after a fixed prefix into lbl_Ngan and, HTML-encoded, into every email body.
        /// </summary>
        public string _TenNgan;
        private FENNERELPanel fennerelPanel1;
        private Button lbl_Title;
        private PictureBox pictureBox1;
        private FENNERELPanel pln_User;
        private FENNERELLableX fennerelLableX4;
        private FENNERELLableX lbl_SoDu;
        private FENNERELLableX lbl_User;
        private FENNERELLableX fennerelLableX7;
        private FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
        private FENNERELLableX lbl_Zalo;
        private FENNERELLableX lbl_Web;
        private FENNERELLableX lbl_DienThoai;
        private FENNERELLableX lbl_DiaChi;
        private FENNERELLableX fennerelLableX5;
        private FENNERELLableX lbl_DC;
        private FENNERELLableX lbl_TenNguoiNhan;
        private FENNERELLableX fennerelLableX2;
        private FENNERELLableX fennerelLableX1;
        private FENNERELLableX lbl_Ngan;
        private FENNERELLableX fennerelLableX3;
        /// <summary>
        /// Start of the auto-close countdown; Load resets it so the three seconds count from
        /// showing, not from construction.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread and can dispose the form directly.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Source of the email fields; the columns read differ per builder, and Load also reads
        /// TenGoi and DiaChi when LOAIPHIEU is 71.
        /// </summary>
        public DataRow p_Row = null;
        public int p_record = 1;
        /// <summary>
        /// Selects the builder: 81, 71 and 80 each have their own, and any other value, including
        /// the default 0, goes to SendEmail.
        /// </summary>
        public int LOAIPHIEU = 0;
        private System.ComponentModel.IContainer components = null;
        public frm_ThongBaoMoTuGuiDo()
        {
            InitializeComponent();
            set_event();
        }
        /// <summary>
        /// Called once from the constructor after InitializeComponent, so the controls exist before
        /// any handler can run.
        /// </summary>
        void set_event()
        {
            this.Load += new EventHandler(ucl_ThongBaoMoTuGuiDo_Load);
            this.Disposed += new EventHandler(ucl_ThongBaoMoTuGuiDo_Disposed);
            _timer.Tick += new EventHandler(_timer_Tick);
        }
        void ucl_ThongBaoMoTuGuiDo_Disposed(object sender, EventArgs e)
        {
            // Stops the timer once the form is disposed, so no further tick reaches it.
            _timer.Enabled = false;
        }
        void ucl_ThongBaoMoTuGuiDo_Load(object sender, EventArgs e)
        {
            Set_Titel();
            _date_colse = DateTime.Now;
            // Cleared first so the designer placeholder text never shows; only LOAIPHIEU 71
            // refills them below.
            this.lbl_TenNguoiNhan.Text = this.lbl_DC.Text = "";
            this.lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở.!";
            // The web request blocks, so it runs on its own thread to keep the notice responsive;
            // IsBackground lets the process exit without waiting for it.
            Thread _thread = new Thread(new ThreadStart(OpenPort));
            _thread.IsBackground = true;
            // The local reference is dropped at once; the thread is neither joined nor tracked.
            _thread.Start(); _thread = null;
            this.lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở.!";
            if (LOAIPHIEU == 71)
            {
                this.lbl_TenNguoiNhan.Text = "Người nhận: " + p_Row["TenGoi"].ToString();
                this.lbl_DC.Text = "ĐC: " + p_Row["DiaChi"].ToString();
            }
            // Interval is set after Enabled, but a new Timer already defaults to 100 ms, so the
            // tick rate is the same either way.
            _timer.Enabled = true;
            _timer.Interval = 100;
        }
        /// <summary>
        /// Runs on the background thread; for example LOAIPHIEU 80 calls SendEmail_for_Chu_ship and
        /// 5 falls through to SendEmail.
        /// </summary>
        void OpenPort()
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
                SendEmail_for_Chu_ship();
            }
            else
                SendEmail();
        }
        void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan _time = DateTime.Now - _date_colse;
                // With 100 ms ticks the form is disposed on the first tick past 3 s, roughly 3.0
                // to 3.1 s after Load.
                if (_time.TotalSeconds > 3)
                {
                    _timer.Enabled = false; this.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Addresses the logged-in user's Base64-encoded email and returns without sending when no
        /// user is logged in.
        /// </summary>
        void SendEmail_for_Chu_ship()
        {
            if (CmdKEEPS.et_UserLogin == null)
                return;
            WinEmail et = new WinEmail();
            et.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.Email);
            // The suffix is the first five characters of a new GUID, uppercased, such as 3F2A9, so
            // it differs per message and is not stored.
            et.Title1 = "Thông báo đơn giao hàng đã gửi vào tủ từ smart-locker.example số " + System.Guid.NewGuid().ToString().Substring(0, 5).ToUpper();

            // Free text passes through HtmlText before entering the HTML body; amounts use N0 in
            // the current culture, so 150000 becomes 150,000 under en-US.
            et.Body1 = " <body> Kính chào quý khách: " + HtmlText(CmdKEEPS.et_UserLogin.TenGoi) +
           " <br/> Vào hồi " + DateTime.Now.ToString("dd/MM/yy HH:mm") + " quý khách đã gửi đơn giao hàng vào ngăn số " + HtmlText(_TenNgan) +
           ", tại tủ " + HtmlText(CmdKEEPS.et_DiemLogin.DiaChi) + ", nơi nhận " + HtmlText(p_Row["NoiNhan"]) +
           ", Số điện thoại " + HtmlText(p_Row["DTNhan"]) + "; Kiện hàng " + HtmlText(p_Row["MoTa"]) +
           ", số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") + "; tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0") +
           "; phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ", thời gian giao " + Convert.ToDateTime(p_Row["NgayNhan"]).ToString("dd/MM/yy HH:mm")
           + " </body>";
            // ID2 gets the literal NOT, the same marker SendEmail puts in ID1 when no user is
            // logged in.
            et.ID2 = "NOT";
            string data = JsonConvert.SerializeObject(et);
            string url = "http://mail.smart-locker.example/Service.svc/Win/SendMail.html";
            string rs = "";
            // The response string is not inspected and request exceptions are swallowed, so the
            // notice behaves the same whether or not sending succeeds.
            try
            {
                rs = KEEPING.AppCode.CreateRequest.webRequest(url, data, null, "POST");
            }
            catch
            { }
        }
        /// <summary>
        /// Addresses the Email column of p_Row; unlike SendEmail_for_Chu_ship it still sends with
        /// no logged-in user, putting a fixed number in the body instead.
        /// </summary>
        void SendEmail_GuiDo_V2()
        {
            WinEmail et = new WinEmail();
            et.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(p_Row["Email"].ToString());
            et.Title1 = "Thông báo nhận đồ từ smart-locker.example số " + System.Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            et.Body1 = " <body> Kính chào quý khách: " + HtmlText(p_Row["TenGoi"]);
            et.Body1 += " <br/>  Quý khách có đơn hàng của " + HtmlText(CmdKEEPS.et_UserLogin == null ? "0900000000" : CmdKEEPS.et_UserLogin.DienThoai) + "  gửi tại " + HtmlText(CmdKEEPS.et_DiemLogin.DiaChi) + ", ngăn số " + HtmlText(_TenNgan) + ", và số tiền thu hộ 0, ngày giờ gửi: "
                + DateTime.Now.ToString("dd/MM/yy HH:mm") + "<br/> ";
            et.Body1 += "Phí gửi đồ người nhận phải chịu là: " + Convert.ToDecimal(p_Row["PhiGui"]).ToString("N0") + " <br/>";
            // HourDayBiiling from the device settings is both the cutoff hour here and the start
            // of the hourly window below; PhiNhan gives the hourly rate and the Zalo column the
            // daily rate from the next day.
            et.Body1 += " Quý khách cần lấy hàng trước " + CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + " giờ để được miễn phí lưu đồ <br/>";
            et.Body1 += " Kể từ " + CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + "g00 đến 24g00 ngày " + DateTime.Now.ToString("dd/MM/yy")
                + " phí lưu đồ tại tủ là: " + Convert.ToDecimal(p_Row["PhiNhan"]).ToString("N0") + "/giờ  <br/> Kể từ 0g ngày " + DateTime.Now.AddDays(1).ToString("dd/MM/yy")
                + ", phí lưu đồ tại tủ là: " + Convert.ToDecimal(p_Row["Zalo"]).ToString("N0") + "/ngày </body>";
            string data = JsonConvert.SerializeObject(et);
            string url = "http://mail.smart-locker.example/Service.svc/Win/SendMail.html";
            string rs = "";
            try
            {
                rs = KEEPING.AppCode.CreateRequest.webRequest(url, data, null, "POST");
            }
            catch
            { }
        }
        /// <summary>
        /// Packs two messages into one request: part 1 to the logged-in user (ID1 is NOT when there
        /// is none), part 2 to the Base64-encoded FK_UserNhan value.
        /// </summary>
        void SendEmail()
        {
            WinEmail et = new WinEmail();
            et.ID1 = CmdKEEPS.et_UserLogin == null ? "NOT" : KEEPING.AppCode.CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.Email);
            et.Title1 = "Thông báo gửi đồ từ smart-locker.example số " + System.Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            et.Body1 = " <body> Bạn đã gửi cho " + HtmlText(p_Row["NguoiNhan"]) + " "
               + HtmlText(p_Row["TenNguoiNhan"]) + " tại " + HtmlText(CmdKEEPS.et_DiemLogin.DiaChi) + ", ngăn số "
               + HtmlText(_TenNgan) + ", và số tiền thu hộ "
               + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") + " , ngày giờ gửi: "
               + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + " </body>";
            et.Title2 = "Thông báo nhận đồ từ smart-locker.example số " + System.Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            et.ID2 = KEEPING.AppCode.CreateRequest.Base64Encode(p_Row["FK_UserNhan"].ToString());
            et.Body2 = " <body>  Bạn có đơn hàng của " + HtmlText(p_Row["NguoiGui"]) + " "
               + HtmlText(p_Row["TenNguoiGui"]) + "  gửi tại " + HtmlText(CmdKEEPS.et_DiemLogin.DiaChi) + ", ngăn số "
               + HtmlText(_TenNgan) + ", và số tiền thu hộ "
               + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") + ", ngày giờ gửi: "
                + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "<br/> ";
            // The fee line is added only when ChiuPhi converts to true.
            if (Convert.ToBoolean(p_Row["ChiuPhi"]))
                et.Body2 += "Phí gửi đồ người nhận phải chịu là: " + Convert.ToDecimal(p_Row["PhiGui"]).ToString("N0") + " <br/>";
            et.Body2 += " Bạn cần lấy hàng trong ngày, kể từ " + CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + " giờ đến 24h trong ngày sẽ bị tính phí gửi tại tủ là: " + Convert.ToDecimal(p_Row["PhiNhan"]).ToString("N0") + "/giờ " +
                " <br/> Kể từ 0g ngày " + DateTime.Now.AddDays(1).ToString("dd/MM/yy") + ", phí lưu đồ tại tủ là: " + Convert.ToDecimal(p_Row["Zalo"]).ToString("N0") + "/ngày </body>";
            string data = JsonConvert.SerializeObject(et);
            string url = "http://mail.smart-locker.example/Service.svc/Win/SendMail.html";
            string rs = "";
            try
            {
                rs = KEEPING.AppCode.CreateRequest.webRequest(url, data, null, "POST");
            }
            catch
            { }
        }
        void SendMail_LayDo_ve_Ship()
        {
            WinEmail et = new WinEmail();
            // NguoiGui is split on '$': index 2 supplies the address and index 1 the greeting
            // name, so a$b$c sends to c and greets b, and fewer than three segments throws
            // IndexOutOfRangeException.
            et.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(p_Row["NguoiGui"].ToString().Split('$')[2]);
            et.Title1 = "Thông báo đơn lấy hàng đã gửi vào tủ số " + System.Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            et.Body1 = " <body>  Kính chào quý khách " + HtmlText(p_Row["NguoiGui"].ToString().Split('$')[1]);
            et.Body1 += " <br/> Vào hồi " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + ", quý khách đã đặt đơn lấy hàng về tủ của " + HtmlText(p_Row["DTNhan"]) + ", nơi lấy hàng " + HtmlText(p_Row["NoiNhan"])
                + ", kiện hàng " + HtmlText(p_Row["MoTa"]) + ". Số tiền trả hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0") + ", tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0")
                + ", phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ".";
            // The rate here comes from PhiGui, whereas the other builders quote PhiNhan and Zalo
            // for storage.
            et.Body1 += " <br/>  Hiện nay hàng đã được đưa vào ngăn " + HtmlText(_TenNgan) + ", tại tủ " + HtmlText(CmdKEEPS.et_DiemLogin.DiaChi) + ", đề nghị quý khách nhận hàng trong ngày "
                + "Từ 0g ngày hôm sau quý khách sẽ bị tính phí lưu đồ tại tủ là: " + Convert.ToDecimal(p_Row["PhiGui"]).ToString("N0") + "/giờ  (Theo mức phí lưu đồ)  </body>";
            string data = JsonConvert.SerializeObject(et);
            string url = "http://mail.smart-locker.example/Service.svc/Win/SendMail.html";
            string rs = "";
            try
            {
                rs = KEEPING.AppCode.CreateRequest.webRequest(url, data, null, "POST");
            }
            catch
            { }
        }
        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string before HtmlEncode escapes
        /// angle brackets, ampersands and quotes, so row text cannot add markup to the body.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }
        /// <summary>
        /// Fills the header and footer from the shared CmdKEEPS session; name and balance are
        /// skipped when no user is logged in, leaving the labels' existing text.
        /// </summary>
        void Set_Titel()
        {
            if (CmdKEEPS.et_UserLogin != null)
            {
                lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
                lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            }
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }
        /// <summary>
        /// Releases designer components, then the base form; the timer is stopped by the Disposed
        /// handler rather than here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Top-docked controls are added in reverse visual order, so fennerelPanel1, added last,
        /// docks first at the top, and the contact table docks at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ThongBaoMoTuGuiDo));
            this.fennerelPanel1 = new FENNERELPanel();
            this.lbl_Title = new Button();
            this.pictureBox1 = new PictureBox();
            this.pln_User = new FENNERELPanel();
            this.fennerelLableX4 = new FENNERELLableX();
            this.lbl_SoDu = new FENNERELLableX();
            this.lbl_User = new FENNERELLableX();
            this.fennerelLableX7 = new FENNERELLableX();
            this.fennerelTableLayoutPanel1 = new FENNERELTableLayoutPanel();
            this.lbl_Zalo = new FENNERELLableX();
            this.lbl_Web = new FENNERELLableX();
            this.lbl_DienThoai = new FENNERELLableX();
            this.lbl_DiaChi = new FENNERELLableX();
            this.fennerelLableX5 = new FENNERELLableX();
            this.lbl_DC = new FENNERELLableX();
            this.lbl_TenNguoiNhan = new FENNERELLableX();
            this.fennerelLableX2 = new FENNERELLableX();
            this.fennerelLableX1 = new FENNERELLableX();
            this.lbl_Ngan = new FENNERELLableX();
            this.fennerelLableX3 = new FENNERELLableX();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pln_User.SuspendLayout();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.lbl_Title);
            this.fennerelPanel1.Controls.Add(this.pictureBox1);
            this.fennerelPanel1.Dock = DockStyle.Top;
            this.fennerelPanel1.Location = new Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new Size(764, 100);
            this.fennerelPanel1.TabIndex = 4;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = Color.FromArgb(194, 217, 247);
            this.lbl_Title.Dock = DockStyle.Fill;
            this.lbl_Title.Font = new Font("Times New Roman", 30F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = Color.Green;
            this.lbl_Title.Location = new Point(111, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(653, 100);
            this.lbl_Title.TabIndex = 1;
            this.lbl_Title.Text = "  HỆ THỐNG TỦ THÔNG MINH";
            this.lbl_Title.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(111, 100);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pln_User
            // 
            this.pln_User.Controls.Add(this.fennerelLableX4);
            this.pln_User.Controls.Add(this.lbl_SoDu);
            this.pln_User.Controls.Add(this.lbl_User);
            this.pln_User.Controls.Add(this.fennerelLableX7);
            this.pln_User.Dock = DockStyle.Top;
            this.pln_User.Font = new Font("Times New Roman", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pln_User.Location = new Point(0, 100);
            this.pln_User.Margin = new Padding(4);
            this.pln_User.Name = "pln_User";
            this.pln_User.Size = new Size(764, 27);
            this.pln_User.TabIndex = 7;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Dock = DockStyle.Right;
            this.fennerelLableX4.Location = new Point(629, 0);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new Size(80, 26);
            this.fennerelLableX4.TabIndex = 3;
            this.fennerelLableX4.Text = "SỐ DƯ:  ";
            // 
            // lbl_SoDu
            // 
            this.lbl_SoDu.AutoSize = true;
            this.lbl_SoDu.BackColor = Color.Transparent;
            this.lbl_SoDu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SoDu.Dock = DockStyle.Right;
            this.lbl_SoDu.ForeColor = Color.Red;
            this.lbl_SoDu.Location = new Point(709, 0);
            this.lbl_SoDu.Name = "lbl_SoDu";
            this.lbl_SoDu.Size = new Size(55, 26);
            this.lbl_SoDu.TabIndex = 2;
            this.lbl_SoDu.Text = "50.000";
            // 
            // lbl_User
            // 
            this.lbl_User.AutoSize = true;
            this.lbl_User.BackColor = Color.Transparent;
            this.lbl_User.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_User.Dock = DockStyle.Left;
            this.lbl_User.ForeColor = Color.Red;
            this.lbl_User.Location = new Point(258, 0);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new Size(131, 26);
            this.lbl_User.TabIndex = 1;
            this.lbl_User.Text = "Nguyen Van A";
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackColor = Color.Transparent;
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Dock = DockStyle.Left;
            this.fennerelLableX7.Location = new Point(0, 0);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new Size(258, 26);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "CHÀO MỪNG QUÝ KHÁCH:  ";
            // 
            // fennerelTableLayoutPanel1
            // 
            this.fennerelTableLayoutPanel1.ColumnCount = 2;
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Zalo, 1, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Web, 0, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DienThoai, 1, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DiaChi, 0, 0);
            this.fennerelTableLayoutPanel1.Dock = DockStyle.Bottom;
            this.fennerelTableLayoutPanel1.Location = new Point(0, 661);
            this.fennerelTableLayoutPanel1.Name = "fennerelTableLayoutPanel1";
            this.fennerelTableLayoutPanel1.RowCount = 2;
            this.fennerelTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Size = new Size(764, 72);
            this.fennerelTableLayoutPanel1.TabIndex = 8;
            // 
            // lbl_Zalo
            // 
            this.lbl_Zalo.AutoSize = true;
            this.lbl_Zalo.BackColor = Color.Transparent;
            this.lbl_Zalo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Zalo.Font = new Font("Times New Roman", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Zalo.Location = new Point(385, 39);
            this.lbl_Zalo.Name = "lbl_Zalo";
            this.lbl_Zalo.Size = new Size(52, 26);
            this.lbl_Zalo.TabIndex = 3;
            this.lbl_Zalo.Text = "Zalo: ";
            // 
            // lbl_Web
            // 
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.BackColor = Color.Transparent;
            this.lbl_Web.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Web.Font = new Font("Times New Roman", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Web.Location = new Point(3, 39);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new Size(191, 26);
            this.lbl_Web.TabIndex = 2;
            this.lbl_Web.Text = "Website:  www.smart-locker.example";
            // 
            // lbl_DienThoai
            // 
            this.lbl_DienThoai.AutoSize = true;
            this.lbl_DienThoai.BackColor = Color.Transparent;
            this.lbl_DienThoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DienThoai.Font = new Font("Times New Roman", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DienThoai.Location = new Point(385, 3);
            this.lbl_DienThoai.Name = "lbl_DienThoai";
            this.lbl_DienThoai.Size = new Size(97, 26);
            this.lbl_DienThoai.TabIndex = 1;
            this.lbl_DienThoai.Text = "Điện thoại: ";
            // 
            // lbl_DiaChi
            // 
            this.lbl_DiaChi.AutoSize = true;
            this.lbl_DiaChi.BackColor = Color.Transparent;
            this.lbl_DiaChi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DiaChi.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DiaChi.ForeColor = Color.FromArgb(255, 128, 128);
            this.lbl_DiaChi.Location = new Point(3, 3);
            this.lbl_DiaChi.Name = "lbl_DiaChi";
            this.lbl_DiaChi.Size = new Size(81, 26);
            this.lbl_DiaChi.TabIndex = 0;
            this.lbl_DiaChi.Text = "Địa chi:  ";
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.BackColor = Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Dock = DockStyle.Top;
            this.fennerelLableX5.Font = new Font("Times New Roman", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX5.ForeColor = Color.Red;
            this.fennerelLableX5.Location = new Point(0, 509);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new Size(764, 47);
            this.fennerelLableX5.TabIndex = 28;
            this.fennerelLableX5.Text = "Sau đó đóng ngăn tủ lại";
            this.fennerelLableX5.TextAlignment = StringAlignment.Center;
            // 
            // lbl_DC
            // 
            this.lbl_DC.BackColor = Color.Transparent;
            this.lbl_DC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DC.Dock = DockStyle.Top;
            this.lbl_DC.Font = new Font("Times New Roman", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DC.ForeColor = SystemColors.ControlText;
            this.lbl_DC.Location = new Point(0, 477);
            this.lbl_DC.Name = "lbl_DC";
            this.lbl_DC.Size = new Size(764, 32);
            this.lbl_DC.TabIndex = 27;
            this.lbl_DC.Text = "ĐC:/sfdsgd";
            this.lbl_DC.TextAlignment = StringAlignment.Center;
            // 
            // lbl_TenNguoiNhan
            // 
            this.lbl_TenNguoiNhan.BackColor = Color.Transparent;
            this.lbl_TenNguoiNhan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_TenNguoiNhan.Dock = DockStyle.Top;
            this.lbl_TenNguoiNhan.Font = new Font("Times New Roman", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TenNguoiNhan.ForeColor = SystemColors.ControlText;
            this.lbl_TenNguoiNhan.Location = new Point(0, 445);
            this.lbl_TenNguoiNhan.Name = "lbl_TenNguoiNhan";
            this.lbl_TenNguoiNhan.Size = new Size(764, 32);
            this.lbl_TenNguoiNhan.TabIndex = 26;
            this.lbl_TenNguoiNhan.Text = "dfhfghg";
            this.lbl_TenNguoiNhan.TextAlignment = StringAlignment.Center;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = DockStyle.Top;
            this.fennerelLableX2.Font = new Font("Times New Roman", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.ForeColor = SystemColors.ControlText;
            this.fennerelLableX2.Location = new Point(0, 398);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new Size(764, 47);
            this.fennerelLableX2.TabIndex = 25;
            this.fennerelLableX2.Text = "Mời bạn cho đồ cần gửi vào ngăn";
            this.fennerelLableX2.TextAlignment = StringAlignment.Center;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = DockStyle.Top;
            this.fennerelLableX1.Font = new Font("Times New Roman", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.ForeColor = Color.White;
            this.fennerelLableX1.Location = new Point(0, 366);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new Size(764, 32);
            this.fennerelLableX1.TabIndex = 24;
            this.fennerelLableX1.TextAlignment = StringAlignment.Center;
            // 
            // lbl_Ngan
            // 
            this.lbl_Ngan.BackColor = Color.Transparent;
            this.lbl_Ngan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Ngan.Dock = DockStyle.Top;
            this.lbl_Ngan.Font = new Font("Times New Roman", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ngan.ForeColor = Color.Black;
            this.lbl_Ngan.Location = new Point(0, 326);
            this.lbl_Ngan.Name = "lbl_Ngan";
            this.lbl_Ngan.Size = new Size(764, 40);
            this.lbl_Ngan.TabIndex = 23;
            this.lbl_Ngan.Text = "Ngăn tủ số [MaNgan] đã được mở";
            this.lbl_Ngan.TextAlignment = StringAlignment.Center;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.BackColor = Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Dock = DockStyle.Top;
            this.fennerelLableX3.Font = new Font("Times New Roman", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX3.ForeColor = Color.White;
            this.fennerelLableX3.Location = new Point(0, 127);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new Size(764, 199);
            this.fennerelLableX3.TabIndex = 22;
            this.fennerelLableX3.TextAlignment = StringAlignment.Center;
            // 
            // frm_ThongBaoMoTuGuiDo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(764, 733);
            this.Controls.Add(this.fennerelLableX5);
            this.Controls.Add(this.lbl_DC);
            this.Controls.Add(this.lbl_TenNguoiNhan);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.fennerelLableX1);
            this.Controls.Add(this.lbl_Ngan);
            this.Controls.Add(this.fennerelLableX3);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.pln_User);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frm_ThongBaoMoTuGuiDo";
            this.Text = "frm_ThongBaoMoTuGuiDo";
            this.WindowState = FormWindowState.Maximized;
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pln_User.ResumeLayout(false);
            this.pln_User.PerformLayout();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
