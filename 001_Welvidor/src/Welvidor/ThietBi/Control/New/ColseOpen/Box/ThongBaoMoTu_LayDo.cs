/*
 * Shows a full-screen, borderless notice that a locker compartment has been opened for pickup, and
 * closes itself about eleven seconds later. The caller must set LOAIPHIEU and p_Row before the
 * form loads. Load reads both to fill the labels, then starts a background thread that uses the
 * same LOAIPHIEU value (57, 56, or anything else) to pick one of three email builders. Each
 * builder fills one WinEmail with two messages and hands it to Call_Web, which posts it as JSON. A
 * WinForms timer started in Load and stopped in the Disposed handler enforces the timeout, and
 * Set_Titel disposes the form early when no user is logged in.
 */
using TelsaRel;
using System;
using System.Data;
using System.Windows.Forms;
using KEEPING.AppCode;
namespace Welvidor.ThietBi.Control.New.ColseOpen.Box
{
    public class ThongBaoMoTu_LayDo : dalsaTec.Base.frm_Talmevia
    {
        public ThongBaoMoTu_LayDo()
        {
            InitializeComponent();
            set_event();
        }
        private void set_event()
        {
            // Load drives all the work. The Disposed handler turns the timer off so Tick does not
            // keep firing after the form is gone, whether it closes by timeout or early.
            this.Load += new System.EventHandler(this.ucl_ThongBaoMoTu_LayDo_Load);
            this.Disposed += new System.EventHandler(this.ucl_ThongBaoMoTu_LayDo_Disposed);
            this._timer.Tick += new System.EventHandler(this._timer_Tick);
        }

        private void ucl_ThongBaoMoTu_LayDo_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void ucl_ThongBaoMoTu_LayDo_Load(object sender, System.EventArgs e)
        {
            Set_Titel();
            // Set_Titel disposes the form when no user is logged in. Returning here skips the
            // email thread, the timer and every label that reads p_Row.
            if (this.IsDisposed)
                return;
            // The emails are sent on a separate thread so the notice appears without waiting on
            // HTTP. IsBackground lets the process exit without waiting for a send to finish.
            var thread =  new System.Threading.Thread(new System.Threading.ThreadStart(OpenPort));
            thread.IsBackground = true;
            thread.Start();
            thread = null;
            _timer.Enabled = true;
            // Ticks only poll every 100 ms. The timeout is measured against _date_colse, which is
            // set next, not by counting ticks.
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
            // Types 57 and 56 take the compartment from the second '$'-separated part of NganTu,
            // so NganTu must contain at least one '$'. They differ only in the label prefix. Both
            // overwrite the address that Set_Titel put in lbl_DiaChi with the row's NoiNhan. Every
            // other type uses Tu, and only type 51 fills the sender line.
            if (LOAIPHIEU == 57)
            {
                lbl_Ngan.Text = "Ngăn tủ " + p_Row["NganTu"].ToString().Split('$')[1] + " đã được mở, mời lấy đồ";
                lbl_TenNguoiGui.Text = "Người giao: " + p_Row["NguoiNhan"].ToString() + ". ĐT: " + p_Row["DTNhan"].ToString();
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
                lbl_Ngan.Text = "Ngăn tủ " + p_Row["Tu"].ToString() + " đã được mở, mời lấy đồ";
                if (LOAIPHIEU == 51)
                    lbl_TenNguoiGui.Text = "Người gửi: " + p_Row["NguoiGui"].ToString() + ". " + p_Row["TenNguoiGui"].ToString();
            }
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                var time = DateTime.Now - _date_colse;
                // The check fires once any whole day, hour or minute has passed, or the seconds
                // part exceeds 10. With 100 ms ticks the form closes between 11.0 and 11.1 seconds
                // after Load, for example at elapsed 00:00:11.05.
                if (time.Days > 0 || time.Hours > 0 || time.Minutes > 0 || time.Seconds > 10)
                {
                    _timer.Enabled = false;
                    // Tick runs on the UI thread because this is a Forms timer, so disposing here
                    // is on the form's own thread. Disposing also raises Disposed, which disables
                    // the timer again.
                    this.Dispose();
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Runs on the background thread started in Load. A missing column, a non-numeric amount or
        /// a short '$' split throws inside the chosen builder; the exception is swallowed here, so
        /// no email goes out and the form still shows normally.
        /// </summary>
        void OpenPort()
        {
            try
            {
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
            catch
            {
            }
        }

        /// <summary>
        /// Message 1 goes to the logged-in user, identified by their email in Base64. Message 2
        /// goes to the shipper: NguoiGiao holds '$'-separated values, where part [1] is the
        /// greeting name and part [2] is used unencoded as ID2. ThuHo, Coc and Phi must convert to
        /// decimal.
        /// </summary>
        void SendEmail_LayDo_Ve_Ship()
        {
            var objMail = new KEEPING.AppCode.WinEmail();
            {
                objMail.ID1 = CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Email);
                // The suffix is the first five characters of a fresh GUID, uppercased, for example
                // "3F2A9". The two titles in one email get independent suffixes.
                objMail.Title1 = "Thông báo đơn lấy hàng đã nhận số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
                objMail.Body1 = "<body> Kính chào quý khách  " + Html(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi);
                objMail.Body1 += " <br/> Vào hồi " + Convert.ToDateTime(p_Row["NgayGui"]).ToString("dd/MM/yyyy HH:mm")
                    + " quý khách đã đặt đơn lấy hàng về tủ của " + Html(p_Row["DTNhan"])
                    + "; nơi lấy hàng " + Html(p_Row["NoiNhan"])
                    + ", kiện hàng " + Html(p_Row["MoTa"])
                    + ", Số tiền trả hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0")
                    + ", tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0")
                    + "; phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ". <br/> ";
                // The storage-fee line is added only when PhiNhan is positive, so a zero fee
                // leaves it out entirely.
                if(Convert.ToDecimal(p_Row["PhiNhan"])>0)
                     objMail.Body1 +=" Phí lưu lại tủ: "+Convert.ToDecimal(p_Row["PhiNhan"]).ToString("N0")+" <br/>";
                objMail.Body1 += "Trân trọng cảm ơn quý khách đã nhận hàng! </body>";
                objMail.ID2 = p_Row["NguoiGiao"].ToString().Split('$')[2];
                objMail.Title2 = "Thông báo hoàn thành đơn lấy hàng số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
                objMail.Body2 = "<body> Chào Bạn " + Html(p_Row["NguoiGiao"].ToString().Split('$')[1]);
                objMail.Body2 += " <br/> Khách hàng đã nhận đơn lấy hàng về tủ của " + Html(p_Row["DTNhan"])
                    + "; nơi lấy hàng " + Html(p_Row["NoiNhan"])
                    + ", kiện hàng " + Html(p_Row["MoTa"])
                    + ", Số tiền trả hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0")
                    + ", tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0")
                    + "; phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ". <br/> ";
            }
            Call_Web(objMail);
        }


        /// <summary>
        /// Message 1 goes to the logged-in user. Message 2 goes to the sender, whose NguoiGui field
        /// is split by '$' into part [0] (phone shown in the body), part [1] (name) and part [2]
        /// (used as ID2). NgayGiao must convert to a date.
        /// </summary>
        void SendEmail_Ship_NhanDO()
        {
            var objMail = new KEEPING.AppCode.WinEmail();
            {
                objMail.ID1 = CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Email);
                objMail.Title1 = "Thông báo nhận đơn giao hàng, từ smartlocker.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
                objMail.Body1 = "<body> Chào Bạn " + Html(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi);
                objMail.Body1 += " <br/> Bạn đã nhận đơn giao hàng của ĐT: " + Html(p_Row["NguoiGui"].ToString().Split('$')[0]) + ", " + Html(p_Row["NguoiGui"].ToString().Split('$')[1])
                    + ", tại tủ " + Html(p_Row["NganTu"].ToString().Split('$')[1]) + " của điểm " + Html(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi)
                    + "; Gửi cho người nhận " + Html(p_Row["NguoiNhan"])
                    + ", có điện thoại " + Html(p_Row["DTNhan"])
                    + " và địa chỉ " + Html(p_Row["NoiNhan"])
                    + "; Với kiện hàng " + Html(p_Row["MoTa"])
                    + ", Số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0")
                    + ", tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0")
                    + ", phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ""
                    + ", và thời gian giao hàng " + Convert.ToDateTime(p_Row["NgayGiao"]).ToString("dd/MM/yyyy HH:mm");
                objMail.Body1 += " <br/> Đề nghị Bạn sắp xếp kế hoạch giao hàng đúng hẹn.  </body>";
                objMail.ID2 = p_Row["NguoiGui"].ToString().Split('$')[2];
                objMail.Title2 = "Thông báo đơn giao hàng đã chuyển đi từ smartlocker.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
                objMail.Body2 = "  <body> Kính chào quý khách " + Html(p_Row["NguoiGui"].ToString().Split('$')[1]);
                objMail.Body2 += " <br/> Đơn giao hàng vào ngăn " + Html(p_Row["NganTu"].ToString().Split('$')[1])
                    + ", tại tủ " + Html(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi)
                    + ", Nơi nhận " + Html(p_Row["NoiNhan"])
                    + ", Số ĐT người nhận " + Html(p_Row["DTNhan"])
                    + "; kiện hàng " + Html(p_Row["MoTa"])
                    + ", số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0")
                    + "; tiền shipper phải cọc " + Convert.ToDecimal(p_Row["Coc"]).ToString("N0")
                    + "; phí ship " + Convert.ToDecimal(p_Row["Phi"]).ToString("N0") + ""
                    + ", thời gian giao " + Convert.ToDateTime(p_Row["NgayGiao"]).ToString("dd/MM/yyyy HH:mm")
                    + ". Được giao bởi " + Html(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai) + ", " + Html(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi) + " </body>";
            }
            Call_Web(objMail);
        }
        /// <summary>
        /// Handles every type other than 56 and 57. Here ID2 is the Base64 of FK_UserGui rather
        /// than a '$' part, and neither body is wrapped in a body tag.
        /// </summary>
        void SendEmail()
        {
            var objMail = new KEEPING.AppCode.WinEmail();
            {
                objMail.ID2 = CreateRequest.Base64Encode(p_Row["FK_UserGui"].ToString());
                objMail.Title2 = "Thông báo gửi đồ từ smartlocker.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
                objMail.Body2 = "Đơn hàng Bạn đã gửi cho " + Html(p_Row["NguoiNhan"]) + " " + Html(p_Row["TenNguoiNhan"]) + " tại " + Html(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi)
                    + " ngăn số " + Html(p_Row["Tu"])
                    + ", và số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0")
                    + ", ngày giờ gửi: " + Convert.ToDateTime(p_Row["NgayLap"]).ToString("dd/MM/yyyy HH:mm") + " khách đã nhận đồ.";
                objMail.ID1 = CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Email);
                objMail.Title1 = "Thông báo nhận gửi đồ từ smartlocker.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
                objMail.Body1 = "Bạn đã nhận đơn hàng của " + Html(p_Row["NguoiGui"]) + " " + Html(p_Row["TenNguoiGui"]) + " gửi tại " + Html(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi)
                    + ", ngăn số " + Html(p_Row["Tu"])
                    + ", và số tiền thu hộ " + Convert.ToDecimal(p_Row["ThuHo"]).ToString("N0")
                    + ", ngày giờ gửi: " + Convert.ToDateTime(p_Row["NgayLap"]).ToString("dd/MM/yyyy HH:mm");
                objMail.Body1+=" <br/> ";
                // When ChiuPhi is true, the fee shown is the sum of both fees. For example,
                // PhiNhan 5000 and PhiGui 3000 show 8,000 (the separator follows the current
                // culture). Otherwise only PhiNhan is shown.
                if (Convert.ToBoolean( p_Row["ChiuPhi"]) == true)
                    objMail.Body1 += " Phí nhận đồ bạn phải chịu là " + (Convert.ToDecimal(p_Row["PhiNhan"]) + Convert.ToDecimal(p_Row["PhiGui"])).ToString("N0");
                else
                    objMail.Body1 += " Phí nhận đồ bạn phải chịu là " + Convert.ToDecimal(p_Row["PhiNhan"]).ToString("N0");
            }
            Call_Web(objMail);
        }
        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string. HtmlEncode then escapes
        /// characters such as &lt;, &gt; and &amp; so row values cannot add markup to the HTML
        /// bodies.
        /// </summary>
        private static string Html(object value)
        {
            return System.Net.WebUtility.HtmlEncode(Convert.ToString(value));
        }
        /// <summary>
        /// Gửi email bên web
        /// </summary>
        /// <param name="objEmail"></param>
        void Call_Web(KEEPING.AppCode.WinEmail objEmail)
        {
            // The whole WinEmail, with both messages, is sent as one JSON POST body.
            string str = Newtonsoft.Json.JsonConvert.SerializeObject(objEmail);
            string address = "https://api.smartlocker.example/Service.svc/Win/SendMail.html";
            string str2 = "";
            // A failed request is swallowed, so the background thread ends quietly and the user
            // sees no error.
            try
            {
                str2 = CreateRequest.webRequest(address, str, null, "POST");
            }
            catch
            {
            }
        }
        void Set_Titel()
        {
            // The method returns right after Dispose so the labels are not touched on a form that
            // has already been disposed. Load checks IsDisposed next for the same case.
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }
            lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
            lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            // This line needs et_DiemLogin and et_TSTCLogin to be set; only et_UserLogin is
            // checked for null.
            lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
        }
        #region [ Designer ]
        /// <summary>
        /// Marks the start of the timeout. Load resets it, so time between construction and showing
        /// the form does not count.
        /// </summary>
        private System.DateTime _date_colse = System.DateTime.Now;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Set by the caller before the form loads. Values 57 and 56 have their own label and email
        /// paths, 51 adds a sender line, and any other value, including the default 0, takes the
        /// generic path.
        /// </summary>
        public int LOAIPHIEU = 0;
        /// <summary>
        /// Must be set before the form loads. The columns read depend on LOAIPHIEU: NganTu,
        /// NguoiNhan and others for 56/57, and Tu, NguoiGui, ChiuPhi and others for the rest.
        /// </summary>
        public DataRow p_Row = null;
        private FENNERELPanel fennerelPanel1;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button lbl_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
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
        private FENNERELLableX fennerelLableX1;
        private FENNERELLableX fennerelLableX3;
        private FENNERELLableX fennerelLableX2;
        private FENNERELLableX fennerelLableX5;
        private FENNERELLableX lbl_TenNguoiGui;
        private FENNERELLableX lbl_Ngan;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Top-docked controls are laid out from the last one added backwards. fennerelPanel1 is
        /// added last, so it sits at y=0, followed by pln_User at 100, fennerelLableX1 at 127,
        /// lbl_Ngan at 248, and so on down to fennerelLableX3 at 399.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThongBaoMoTu_LayDo));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.lbl_Title = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pln_User = new TelsaRel.FENNERELPanel();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.lbl_SoDu = new TelsaRel.FENNERELLableX();
            this.lbl_User = new TelsaRel.FENNERELLableX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.fennerelTableLayoutPanel1 = new TelsaRel.FENNERELTableLayoutPanel();
            this.lbl_Zalo = new TelsaRel.FENNERELLableX();
            this.lbl_Web = new TelsaRel.FENNERELLableX();
            this.lbl_DienThoai = new TelsaRel.FENNERELLableX();
            this.lbl_DiaChi = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.lbl_TenNguoiGui = new TelsaRel.FENNERELLableX();
            this.lbl_Ngan = new TelsaRel.FENNERELLableX();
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
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(764, 100);
            this.fennerelPanel1.TabIndex = 4;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Bold);
            this.lbl_Title.ForeColor = System.Drawing.Color.Green;
            this.lbl_Title.Location = new System.Drawing.Point(111, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(653, 100);
            this.lbl_Title.TabIndex = 1;
            this.lbl_Title.Text = "  HỆ THỐNG TỦ THÔNG MINH";
            this.lbl_Title.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(111, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pln_User
            // 
            this.pln_User.Controls.Add(this.fennerelLableX4);
            this.pln_User.Controls.Add(this.lbl_SoDu);
            this.pln_User.Controls.Add(this.lbl_User);
            this.pln_User.Controls.Add(this.fennerelLableX7);
            this.pln_User.Dock = System.Windows.Forms.DockStyle.Top;
            this.pln_User.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.pln_User.Location = new System.Drawing.Point(0, 100);
            this.pln_User.Margin = new System.Windows.Forms.Padding(4);
            this.pln_User.Name = "pln_User";
            this.pln_User.Size = new System.Drawing.Size(764, 27);
            this.pln_User.TabIndex = 7;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.fennerelLableX4.Location = new System.Drawing.Point(629, 0);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(80, 26);
            this.fennerelLableX4.TabIndex = 3;
            this.fennerelLableX4.Text = "SỐ DƯ:  ";
            // 
            // lbl_SoDu
            // 
            this.lbl_SoDu.AutoSize = true;
            this.lbl_SoDu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SoDu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SoDu.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_SoDu.ForeColor = System.Drawing.Color.Red;
            this.lbl_SoDu.Location = new System.Drawing.Point(709, 0);
            this.lbl_SoDu.Name = "lbl_SoDu";
            this.lbl_SoDu.Size = new System.Drawing.Size(55, 26);
            this.lbl_SoDu.TabIndex = 2;
            this.lbl_SoDu.Text = "50.000";
            // 
            // lbl_User
            // 
            this.lbl_User.AutoSize = true;
            this.lbl_User.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_User.BackColor = System.Drawing.Color.Transparent;
            this.lbl_User.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_User.ForeColor = System.Drawing.Color.Red;
            this.lbl_User.Location = new System.Drawing.Point(258, 0);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(131, 26);
            this.lbl_User.TabIndex = 1;
            this.lbl_User.Text = "Khach Hang Mau";
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelLableX7.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(258, 26);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "CHÀO MỪNG QUÝ KHÁCH:  ";
            // 
            // fennerelTableLayoutPanel1
            // 
            this.fennerelTableLayoutPanel1.ColumnCount = 2;
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Zalo, 1, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Web, 0, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DienThoai, 1, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DiaChi, 0, 0);
            this.fennerelTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelTableLayoutPanel1.Location = new System.Drawing.Point(0, 661);
            this.fennerelTableLayoutPanel1.Name = "fennerelTableLayoutPanel1";
            this.fennerelTableLayoutPanel1.RowCount = 2;
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Size = new System.Drawing.Size(764, 72);
            this.fennerelTableLayoutPanel1.TabIndex = 8;
            // 
            // lbl_Zalo
            // 
            this.lbl_Zalo.AutoSize = true;
            this.lbl_Zalo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Zalo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Zalo.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.lbl_Zalo.Location = new System.Drawing.Point(385, 39);
            this.lbl_Zalo.Name = "lbl_Zalo";
            this.lbl_Zalo.Size = new System.Drawing.Size(52, 26);
            this.lbl_Zalo.TabIndex = 3;
            this.lbl_Zalo.Text = "Zalo: ";
            // 
            // lbl_Web
            // 
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Web.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Web.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.lbl_Web.Location = new System.Drawing.Point(3, 39);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(191, 26);
            this.lbl_Web.TabIndex = 2;
            this.lbl_Web.Text = "Website:  www.smartlocker.example";
            // 
            // lbl_DienThoai
            // 
            this.lbl_DienThoai.AutoSize = true;
            this.lbl_DienThoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DienThoai.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DienThoai.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.lbl_DienThoai.Location = new System.Drawing.Point(385, 3);
            this.lbl_DienThoai.Name = "lbl_DienThoai";
            this.lbl_DienThoai.Size = new System.Drawing.Size(97, 26);
            this.lbl_DienThoai.TabIndex = 1;
            this.lbl_DienThoai.Text = "Điện thoại: ";
            // 
            // lbl_DiaChi
            // 
            this.lbl_DiaChi.AutoSize = true;
            this.lbl_DiaChi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DiaChi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DiaChi.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_DiaChi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lbl_DiaChi.Location = new System.Drawing.Point(3, 3);
            this.lbl_DiaChi.Name = "lbl_DiaChi";
            this.lbl_DiaChi.Size = new System.Drawing.Size(81, 26);
            this.lbl_DiaChi.TabIndex = 0;
            this.lbl_DiaChi.Text = "Địa chi:  ";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Times New Roman", 20.25F);
            this.fennerelLableX1.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 127);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(764, 121);
            this.fennerelLableX1.TabIndex = 13;
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX3.Font = new System.Drawing.Font("Times New Roman", 20.25F);
            this.fennerelLableX3.ForeColor = System.Drawing.Color.Red;
            this.fennerelLableX3.Location = new System.Drawing.Point(0, 399);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(764, 47);
            this.fennerelLableX3.TabIndex = 22;
            this.fennerelLableX3.Text = "Kiểm tra lấy hết đồ xong, đề nghị đóng cửa ngăn tủ";
            this.fennerelLableX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Times New Roman", 20.25F);
            this.fennerelLableX2.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX2.Location = new System.Drawing.Point(0, 367);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(764, 32);
            this.fennerelLableX2.TabIndex = 21;
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX5.Font = new System.Drawing.Font("Times New Roman", 20.25F);
            this.fennerelLableX5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fennerelLableX5.Location = new System.Drawing.Point(0, 320);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(764, 47);
            this.fennerelLableX5.TabIndex = 20;
            this.fennerelLableX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_TenNguoiGui
            // 
            this.lbl_TenNguoiGui.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_TenNguoiGui.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TenNguoiGui.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_TenNguoiGui.Font = new System.Drawing.Font("Times New Roman", 20.25F);
            this.lbl_TenNguoiGui.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_TenNguoiGui.Location = new System.Drawing.Point(0, 288);
            this.lbl_TenNguoiGui.Name = "lbl_TenNguoiGui";
            this.lbl_TenNguoiGui.Size = new System.Drawing.Size(764, 32);
            this.lbl_TenNguoiGui.TabIndex = 19;
            this.lbl_TenNguoiGui.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_Ngan
            // 
            this.lbl_Ngan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Ngan.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Ngan.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Ngan.Font = new System.Drawing.Font("Times New Roman", 20.25F);
            this.lbl_Ngan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Ngan.Location = new System.Drawing.Point(0, 248);
            this.lbl_Ngan.Name = "lbl_Ngan";
            this.lbl_Ngan.Size = new System.Drawing.Size(764, 40);
            this.lbl_Ngan.TabIndex = 18;
            this.lbl_Ngan.Text = "Ngăn tủ số [MaNgan] đã được mở";
            this.lbl_Ngan.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ThongBaoMoTu_LayDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 733);
            this.Controls.Add(this.fennerelLableX3);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.fennerelLableX5);
            this.Controls.Add(this.lbl_TenNguoiGui);
            this.Controls.Add(this.lbl_Ngan);
            this.Controls.Add(this.fennerelLableX1);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.pln_User);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ThongBaoMoTu_LayDo";
            this.Text = "ThongBaoMoTu_LayDo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pln_User.ResumeLayout(false);
            this.pln_User.PerformLayout();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
