/*
 * Shows a borderless, maximized notice that a compartment has been opened, with header text taken
 * from the logged-in session and the compartment and customer fields the caller sets before
 * showing the form. On load it posts a record built from _pRow to a web service on a background
 * thread. It then starts a 100 ms timer that disposes the form about two seconds after load.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Welvidor.ThietBi.Control.New.ColseOpen
{
    public partial class frm_ThongBaoChoDo : dalsaTec.Base.frm_Talmevia
    {
        public string _TenNgan;
        public DataRow _pRow = null;
        private DateTime _date_colse = DateTime.Now;
        private Timer _timer = new Timer();
        public string _FK_Ngan = string.Empty;
        public string _TenKhach = string.Empty;
        public frm_ThongBaoChoDo()
        {
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            this.Load += Frm_ThongBaoChoDo_Load;
            _timer.Tick += _timer_Tick;
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan span = DateTime.Now - _date_colse;
            // The form stays open while the elapsed seconds field is 0 or 1 and every larger field
            // is zero. For example, at 1.9 s Seconds is 1 so the tick returns, and at 2.0 s
            // Seconds is 2 so the form closes.
            if (span.Days <= 0 && span.Hours <= 0 && span.Minutes <= 0 && span.Seconds <= 1) return;
            _timer.Enabled = false;
            this.Dispose();
        }

        void Frm_ThongBaoChoDo_Load(object sender, EventArgs e)
        {
            Set_Titel();
            // When no user is logged in, Set_Titel disposes the form, and this return keeps the
            // rest of Load from working on a disposed form.
            if (this.IsDisposed) return;
            lbl_Ngan.Text = "Ngăn tủ " + this._TenNgan + " đã được mở.!";
            lbl_TenKhach.Text = this._TenKhach;
            System.Threading.Thread th = new System.Threading.Thread(SendMail);
            th.IsBackground = true;
            th.Start();
            th = null;
            _timer.Enabled = true;
            _timer.Interval = 100;
            // The start time is reset here so the countdown runs from load rather than from
            // construction.
            _date_colse = DateTime.Now;
        }

        private void SendMail()
        {
            KEEPING.AppCode.GiatDo giat = new KEEPING.AppCode.GiatDo();
            // _pRow must be non-null and have NgayLap, SoTien and Email columns. Conversion errors
            // here occur on the worker thread, outside the try block below.
            giat.NgayLap = Convert.ToDateTime(_pRow["NgayLap"]).ToString("dd/MM/yyyy");
            giat.LienHe = _TenNgan;
            giat.MoTa = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            giat.SoTien = Convert.ToDecimal(_pRow["SoTien"]);
            giat.DiaChi = _pRow["Email"].ToString();
            string s_post = Newtonsoft.Json.JsonConvert.SerializeObject(giat);
            string URL = "http://service.example/images/Service.svc/Giat/SaleGiao/ChoDoVaoTu.html";
            string s_Result = "";
            try
            {
                // The response and any exception are discarded, so the form acts the same whether
                // the post succeeds or not.
                s_Result = KEEPING.AppCode.CreateRequest.webRequest(URL, s_post, null, "POST");
            }
            catch { }
        }

        private void Set_Titel()
        {
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }
            lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
            // "N0" shows the balance with group separators and no decimals, following the current
            // culture.
            lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + (IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi == null ? "" : IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi);
            lbl_DienThoai.Text = "Điện thoại: " + (IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai == null ? "" : IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai);
            lbl_Zalo.Text = "Zalo: " + (IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo == null ? "" : IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo);
        }
    }
}
