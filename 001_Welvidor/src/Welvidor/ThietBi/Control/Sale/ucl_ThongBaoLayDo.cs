/*
 * Shows a notice that a named compartment is open for a named customer, then returns to the home
 * screen on its own. The caller sets _TenNgan and _TenKhach before the control loads. Load copies
 * them into the labels, resets the start time and starts a 100 ms timer whose ticks compare the
 * elapsed time with a 30 second limit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dalsaTec.DocTien;
using static IDE_Web.AppCode.CmdKEEPS;

using System.Threading;
using TALVONIA.KEEP.ETL.DMS;
using Newtonsoft.Json;

namespace Welvidor.ThietBi.Control.Sale
{
    public class ucl_ThongBaoLayDo : Welvidor.ThietBi.Control.ulc_Base
    {

        public string _TenNgan;
        public string _TenKhach = string.Empty;

        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.FENNERELLableX lbl_Ngan;
        private TelsaRel.FENNERELLableX lbl_TenKhach;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private dalsaTec.DocTien.ePanel _epanel = new dalsaTec.DocTien.ePanel();

        DateTime _date_colse = DateTime.Now;
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private System.ComponentModel.IContainer components = null;


        public ucl_ThongBaoLayDo()
        {
            InitializeComponent();
            set_event();
        }
        private void set_event()
        {
            this.Load += new EventHandler(ucl_ThongBaoLayDo_Load);
            _timer.Tick+=new EventHandler( _timer_Tick);
        }

        /// <summary>
        /// The notice stays while days, hours and minutes are zero and seconds are at most 30. At
        /// 12.4 s Seconds is 12 and the tick returns. At 31 s the tick stops the timer before
        /// swapping in ucl_Home, so no later tick navigates again.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan _span= DateTime.Now - _date_colse;
            if (_span.Days<=0 && _span.Hours <= 0 && _span.Minutes <= 0 && _span.Seconds<=30)
            {
                
                return;
            }
            _timer.Enabled = false;
            ((frm_Main)this.ParentForm).AddControlToPalen(new ucl_Home(), false);
        }
        private void ucl_ThongBaoLayDo_Load(object sender, EventArgs e)
        {
            lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở, mời lấy đồ";
            lbl_TenKhach.Text = _TenKhach;
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }

        /// <summary>
        /// Loads the record for PK_ID, sets FK_SaleID and TinhTrang 21, and saves it through
        /// "sv_Edit_Giat". Only a result of 100 goes on to open the lock at the panel and number
        /// split from FK_ID as "panel-no". Returns true once PanelOpenClock returns, whatever its
        /// value, and false on any other result or on an exception.
        /// </summary>
        private bool OpenPort()
        {
            try
            {
                ETL_Giat _Tra = new ETL_Giat();
                _Tra.Data = Giatcmd.GetByID(PK_ID, null);
                _Tra.FK_SaleID = et_UserLogin.PK_ID;
                _Tra.TinhTrang = 21;
                if (ObjCmd.ExecuteObj(_Tra.Data, "sv_Edit_Giat") == 100)
                {
                    byte[] textpass = new byte[3];
                    byte panel = Convert.ToByte(FK_ID.Split('-')[0]);
                    

                    byte no = Convert.ToByte(FK_ID.Split('-')[1]);

                    var _ketqua = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(panel, no, ref textpass, et_PortThietBi.ComLock);
                    return true;
                }
            }
            catch {}
            return false;
            
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.lbl_Ngan = new TelsaRel.FENNERELLableX();
            this.lbl_TenKhach = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.SuspendLayout();

            // fennerelLableX7
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;

            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX7.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX7.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX7.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(768, 227);
            this.fennerelLableX7.TabIndex = 8;
            this.fennerelLableX7.TextAlignment = System.Drawing.StringAlignment.Center;
            // lbl_Ngan
            this.lbl_Ngan.BackColor = System.Drawing.Color.Transparent;

            this.lbl_Ngan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Ngan.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Ngan.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ngan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Ngan.Location = new System.Drawing.Point(0, 227);
            this.lbl_Ngan.Name = "lbl_Ngan";
            this.lbl_Ngan.Size = new System.Drawing.Size(768, 53);
            this.lbl_Ngan.TabIndex = 9;
            this.lbl_Ngan.Text = "Ngăn tủ số [MaNgan] đã được mở";
            this.lbl_Ngan.TextAlignment = System.Drawing.StringAlignment.Center;
            // lbl_TenKhach
            this.lbl_TenKhach.BackColor = System.Drawing.Color.Transparent;

            this.lbl_TenKhach.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_TenKhach.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_TenKhach.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TenKhach.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_TenKhach.Location = new System.Drawing.Point(0, 280);
            this.lbl_TenKhach.Name = "lbl_TenKhach";
            this.lbl_TenKhach.Size = new System.Drawing.Size(768, 54);
            this.lbl_TenKhach.TabIndex = 10;
            this.lbl_TenKhach.Text = "Trần Minh Khoa - ĐT: 0900 000 000";
            this.lbl_TenKhach.TextAlignment = System.Drawing.StringAlignment.Center;
            // fennerelLableX2
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;

            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.ForeColor = System.Drawing.Color.Red;
            this.fennerelLableX2.Location = new System.Drawing.Point(0, 334);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(768, 77);
            this.fennerelLableX2.TabIndex = 11;
            this.fennerelLableX2.Text = "Kiểm tra lấy hết đồ xong, đề nghị đóng cửa ngăn tủ";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // ucl_ThongBaoLayDo
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.lbl_TenKhach);
            this.Controls.Add(this.lbl_Ngan);
            this.Controls.Add(this.fennerelLableX7);
            this.Name = "ucl_ThongBaoLayDo";
            this.ResumeLayout(false);

        }
    }
}
