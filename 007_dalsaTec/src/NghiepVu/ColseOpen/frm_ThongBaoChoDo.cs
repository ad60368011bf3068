/*
 * Shows a notice that a locker compartment has opened and closes itself about two seconds later.
 * The caller sets _TenNgan, _TenKhach and _pRow before the form loads. Load writes these into the
 * labels, fills the header from the logged-in session, posts a JSON summary of _pRow on a
 * background thread and starts the close timer. The timer ticks on the UI thread against
 * _date_colse, which Load resets last.
 */
using DevComponents.DotNetBar.Metro;
using System;
using System.Data;
using System.Windows.Forms;
using dalsaTec.AppCode;
using dalsaTec.Base;

namespace dalsaTec.NghiepVu.ColseOpen
{
    public partial class frm_ThongBaoChoDo : frm_Talmevia
    {
        public string _TenNgan;
        public DataRow _pRow = null;
        /// <summary>
        /// Start of the close countdown. The value set at construction is replaced in Load.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        Timer _timer = new Timer();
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

        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan _timeSpan = DateTime.Now - _date_colse;
            // Closes once two whole seconds or any minute, hour or day have passed. At 1.9 s,
            // Seconds is 1 and the form stays; at 2.0 s it closes. The check runs every 100 ms.
            if (!(_timeSpan.Days <= 0 && _timeSpan.Hours <= 0 && _timeSpan.Minutes <= 0) || _timeSpan.Seconds > 1)
            {
                _timer.Enabled = false;
                this.Dispose();
            }
        }

        private void Frm_ThongBaoChoDo_Load(object sender, EventArgs e)
        {
            Set_Titel();
            lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở.!";
            lbl_TenKhach.Text = _TenKhach;
            // A background thread keeps the post from holding up the UI and does not keep the
            // process alive on exit.
            System.Threading.Thread t = new System.Threading.Thread(SendMail);
            t.IsBackground = true;
            t.Start();
            t = null;
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }

        void SendMail()
        {
            // A failed post is dropped, and so is a row that cannot fill the body: an exception
            // on this thread would end the kiosk. The screen still closes on its timer.
            try
            {
                GiatDo t = new GiatDo();
                // _pRow must have NgayLap, SoTien and Email columns.
                t.NgayLap = Convert.ToDateTime(_pRow["NgayLap"]).ToString("dd/MM/yyyy");
                t.LienHe = _TenNgan;
                t.MoTa = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
                t.SoTien = Convert.ToDecimal(_pRow["SoTien"]);
                t.DiaChi = _pRow["Email"].ToString();
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(t);
                string url = "http://service.example/images/Service.svc/Giat/SaleGiao/ChoDoVaoTu.html";
                string _KQ = "";
                _KQ = CreateRequest.webRequest(url, json, null, "POST");
            }
            catch { }
        }

        private void Set_Titel()
        {
            // With no logged-in user the header cannot be filled, so the form is disposed.
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }

            lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
            lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
