/*
 * Shows a notice that a compartment has been opened and asks for the customer's items to be placed
 * in it and the compartment closed. On Load it fills the labels from the public fields, posts a
 * JSON record built from _pRow to a web service, then starts a 100 ms timer. Once about two
 * seconds have passed, the timer swaps this screen for a ucl_ChoDo through the parent frm_Main.
 * Callers must set _pRow, _TenNgan and _TenKhach before the control loads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KEEPING.AppCode;

namespace Welvidor.ThietBi.Control.Sale
{
    public class ucl_ThongBaoChoDo : ulc_Base
    {
        dalsaTec.DocTien.ePanel _epanel = new dalsaTec.DocTien.ePanel();
        /// <summary>
        /// SendMail reads the NgayLap, SoTien and Email columns from this row, so it must have all
        /// three.
        /// </summary>
        public DataRow _pRow = null;
        public string _TenNgan;
        /// <summary>
        /// Start time for the delay in _timer_Tick; Load resets it after the web request returns.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
       public  Timer _timer = new Timer();
      
        public string _FK_Ngan = string.Empty;
        public string _TenKhach = string.Empty;

        private TelsaRel.FENNERELLableX fennerelLableX6;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX lbl_TenKhach;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELLableX lbl_Ngan;
        private System.ComponentModel.IContainer components = null;

        public ucl_ThongBaoChoDo()
        {
            InitializeComponent();
            set_event();
        }
        void set_event()
        {
            this.Load += ucl_ThongBaoMoTu_Load;
            _timer.Tick += _timer_Tick;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan t = DateTime.Now - _date_colse;
            // Seconds is the whole-second part of the span, so at 1.9 s it is 1 and nothing
            // happens. At 2.0 s it is 2, and the check passes. Any nonzero minute, hour or day
            // part also passes.
            if (!(t.Days <= 0 && t.Hours <= 0 && t.Minutes <= 0) || t.Seconds > 1)
            {
                // The timer is turned off before the swap so a later tick cannot add a second
                // ucl_ChoDo.
                _timer.Enabled = false;
                ((frm_Main)this.ParentForm).AddControlToPalen(new ucl_ChoDo(), false);
            }
        }
        private void ucl_ThongBaoMoTu_Load(object sender, EventArgs e)
        {
            lbl_Ngan.Text = "Ngăn tủ " +_TenNgan+ " đã được mở.!";


            lbl_TenKhach.Text = _TenKhach;
          // The request runs on the UI thread, so no tick is handled before Load finishes and
          // resets _date_colse.
          OpenPort();
          _timer.Enabled = true;
          _timer.Interval = 100;
          _date_colse = DateTime.Now;
            
        }
       
        private bool OpenPort()
        {
            SendMail();
            return true;
        }
        void SendMail()
        {
            GiatDo gd = new GiatDo();
            // The date is sent as a dd/MM/yyyy string, not as a DateTime.
            gd.NgayLap = Convert.ToDateTime(this._pRow["NgayLap"]).ToString("dd/MM/yyyy");
            gd.LienHe = this._TenNgan;
            gd.MoTa = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            gd.SoTien = Convert.ToDecimal(this._pRow["SoTien"]);
            gd.DiaChi = this._pRow["Email"].ToString();

            string postData = Newtonsoft.Json.JsonConvert.SerializeObject(gd);
            string URL = "http://service.example/sBox/Service.svc/Giat/SaleGiao/ChoDoVaoTu.html";
            string result = "";
            try
            {
                // The reply is not used, and any exception is caught, so the notice and timer
                // continue either way.
                result = KEEPING.AppCode.CreateRequest.webRequest(URL, postData, null, "POST");
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.fennerelLableX6 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.lbl_TenKhach = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.lbl_Ngan = new TelsaRel.FENNERELLableX();
            this.SuspendLayout();
            // 
            // fennerelLableX6
            // 
            this.fennerelLableX6.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX6.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX6.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX6.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX6.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX6.Name = "fennerelLableX6";
            this.fennerelLableX6.Size = new System.Drawing.Size(768, 32);
            this.fennerelLableX6.TabIndex = 6;
            this.fennerelLableX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX7.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX7.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX7.Location = new System.Drawing.Point(0, 32);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(768, 227);
            this.fennerelLableX7.TabIndex = 7;
            this.fennerelLableX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX5.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX5.ForeColor = System.Drawing.Color.Red;
            this.fennerelLableX5.Location = new System.Drawing.Point(0, 475);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(768, 47);
            this.fennerelLableX5.TabIndex = 13;
            this.fennerelLableX5.Text = "Sau đó đóng ngăn tủ lại";
            this.fennerelLableX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX4.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX4.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX4.Location = new System.Drawing.Point(0, 443);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(768, 32);
            this.fennerelLableX4.TabIndex = 12;
            this.fennerelLableX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_TenKhach
            // 
            this.lbl_TenKhach.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TenKhach.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_TenKhach.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_TenKhach.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TenKhach.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_TenKhach.Location = new System.Drawing.Point(0, 385);
            this.lbl_TenKhach.Name = "lbl_TenKhach";
            this.lbl_TenKhach.Size = new System.Drawing.Size(768, 58);
            this.lbl_TenKhach.TabIndex = 11;
            this.lbl_TenKhach.Text = "Nguyễn Văn An - ĐT: 090000 0000";
            this.lbl_TenKhach.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fennerelLableX2.Location = new System.Drawing.Point(0, 331);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(768, 54);
            this.fennerelLableX2.TabIndex = 10;
            this.fennerelLableX2.Text = "Mời bạn cho đồ của khách vào ngăn";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 299);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(768, 32);
            this.fennerelLableX1.TabIndex = 9;
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_Ngan
            // 
            this.lbl_Ngan.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Ngan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Ngan.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Ngan.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ngan.ForeColor = System.Drawing.Color.White;
            this.lbl_Ngan.Location = new System.Drawing.Point(0, 259);
            this.lbl_Ngan.Name = "lbl_Ngan";
            this.lbl_Ngan.Size = new System.Drawing.Size(768, 40);
            this.lbl_Ngan.TabIndex = 8;
            this.lbl_Ngan.Text = "Ngăn tủ số [MaNgan] đã được mở";
            this.lbl_Ngan.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucl_ThongBaoChoDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelLableX5);
            this.Controls.Add(this.fennerelLableX4);
            this.Controls.Add(this.lbl_TenKhach);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.fennerelLableX1);
            this.Controls.Add(this.lbl_Ngan);
            this.Controls.Add(this.fennerelLableX7);
            this.Controls.Add(this.fennerelLableX6);
            this.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ucl_ThongBaoChoDo";
            this.ResumeLayout(false);
        }

    }
}
