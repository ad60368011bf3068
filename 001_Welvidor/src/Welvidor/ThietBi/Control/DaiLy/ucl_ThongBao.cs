/*
 * Presents a menu of actions: hand in laundry, send an item, top up cash, or cancel. Each button
 * switches the main panel to another control, except "send", which opens a modal form. A 100 ms
 * timer goes back to home and disposes this control once more than 10 seconds have passed since
 * load or since the modal form closed.
 */
using System;
using System.Linq;
using Welvidor.ThietBi.Control.Box;
using System.Windows.Forms;
using Welvidor.ThietBi.Control.Box.GuiDo;
using KEEPING.AppCode;
using IDE_Web.AppCode;


namespace Welvidor.ThietBi.Control.DaiLy
{
    public partial class ucl_ThongBao : ulc_Base
    {
        Timer _timer = new Timer();
        DateTime _date_colse = DateTime.Now;
        public ucl_ThongBao()
        {
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            this.Load += new EventHandler(Ucl_ThongBao_Load);
            this.btn_Giat.Click += new EventHandler(Btn_Giat_Click);
            this.btn_KoLamGi.Click += new EventHandler(Btn_KoLamGi_Click);
            this.btn_NapTien.Click += new EventHandler(Btn_NapTien_Click);
            this.btn_GuiDO.Click += new EventHandler(Btn_GuiDO_Click);
            _timer.Tick += new EventHandler(_timer_Tick);
            this.Disposed += new EventHandler(Ucl_ThongBao_Disposed);
        }

        /// <summary>
        /// Pauses the countdown and hides this control while the send form runs modally and
        /// maximized. When it closes, the control is shown again and a fresh 10 second countdown
        /// starts.
        /// </summary>
        private void Btn_GuiDO_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            this.Hide();
            frm_MailSendDo f = new frm_MailSendDo();
            f.PK_ID = "100";
            this.Hide();
            f.WindowState = FormWindowState.Maximized;
            f.ShowDialog(this);
            this.Show();
            // Shows a message box if the logged-in user was cleared while the send form was open.
            if (CmdKEEPS.et_UserLogin == null)
            {
                MessageBox.Show("Hỏng ròi");
            }
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        private void Btn_KoLamGi_Click(object sender, EventArgs e)
        {
            ((frm_Main)this.ParentForm).AddControlToPalen(new home(),true);
        }

        private void Btn_NapTien_Click(object sender, EventArgs e)
        {
            uct_NapTien d = new uct_NapTien();
            // Opens the top-up screen with LOAIPHIEU -51.
            d.LOAIPHIEU = -51;
            ((frm_Main)this.ParentForm).AddControlToPalen(d, false);
        }

        private void Btn_Giat_Click(object sender, EventArgs e)
        {
            ulc_Home_01 d = new ulc_Home_01();
            d._ShowDiaLog = false;
            ((frm_Main)this.ParentForm).AddControlToPalen(d, false);
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan t1 = DateTime.Now - _date_colse;
            int TimeOut = 10;
            // Fires after 11 whole seconds, since Seconds must exceed 10.
            if (t1.Days > 0 || t1.Hours > 0 || t1.Minutes > 0 || t1.Seconds > TimeOut)
            {
                _timer.Enabled = false;
                ((frm_Main)this.ParentForm).AddControlToPalen(new home(),true);
                // Disposing this control also raises Disposed, which stops the timer.
                this.Dispose();
            }
        }

        private void Ucl_ThongBao_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void Ucl_ThongBao_Load(object sender, EventArgs e)
        {
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
            // Gives btn_Giat initial keyboard focus.
            this.btn_Giat.Focus();
            this.btn_Giat.Select();
        }
    }
}
