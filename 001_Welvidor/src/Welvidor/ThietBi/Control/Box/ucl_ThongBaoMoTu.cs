/*
 * Shows a notice that a drawer has been opened to receive items, then moves on after 30 seconds.
 * Load writes _TenNgan into lbl_Ngan, stamps _date_colse and starts a 100 ms timer. Past 30
 * seconds a tick stops the timer and gives the parent form its next control, chosen by LOAIPHIEU.
 * OpenPort first calls PanelOpenClock for the panel and door in FK_ID. Only on a zero status does
 * it fill an ETL_Giat from the login point and logged-in user and save it through sv_Edit_Giat.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Threading;


namespace Welvidor.ThietBi.Control.Box
{
    public class ucl_ThongBaoMoTu : ulc_Base
    {
        private dalsaTec.DocTien.ePanel _epanel = new dalsaTec.DocTien.ePanel();
        private TelsaRel.FENNERELLableX fennerelLableX6;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELLableX lbl_Ngan;

        public string _TenNgan;
        
        private DateTime _date_colse = DateTime.Now;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        public ucl_ThongBaoMoTu()
        {
            InitializeComponent();
            set_event();
        }

        void set_event()
        {
            Load += new EventHandler(ucl_ThongBaoMoTu_Load);
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            // Any error in the tick is swallowed, including a parent form that fails either cast.
            // The timer is already off by then, so nothing retries.
            try
            {
                TimeSpan _date_diff = DateTime.Now - _date_colse;
                // Same rule as the pickup notice: Seconds 30 still waits, and 31 moves on.
                if (((_date_diff.Days <= 0) & (_date_diff.Hours <= 0) & (_date_diff.Minutes <= 0)) & _date_diff.Seconds <= 30)
                {
                    
                }
                else
                {
                    _timer.Enabled = false;
                    // LOAIPHIEU 71 expects a frm_MailSendDo parent and shows ucl_GUIDO_V2 built
                    // with 200. Any other value expects frm_Main and shows home with true as the
                    // second argument.
                    if (this.LOAIPHIEU == 71)
                        ((Welvidor.ThietBi.Control.Box.GuiDo.frm_MailSendDo)this.ParentForm).AddControl(new GuiDo.ucl_GUIDO_V2(200));
                    else
                        ((frm_Main)this.ParentForm).AddControlToPalen(new home(), true);
                }
            }
            catch { }
        }

        void ucl_ThongBaoMoTu_Load(object sender, EventArgs e)
        {
            this.lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở.!";
            _timer.Enabled = true;
            _timer.Interval = 100;
            // The Forms timer raises Tick on the UI thread, so no tick runs before this handler
            // returns and the stamp is ready for the first check.
            _date_colse = DateTime.Now;
        }

        bool OpenPort()
        {
            try
            {
                byte[] i = new byte[3];                
                // FK_ID is split as "panel-door": "1-7" gives panel 1 and door 7. A missing dash
                // or an out-of-range part throws, and the method returns false.
                byte _socuadong = System.Convert.ToByte(this.FK_ID.Split('-')[1]);
                byte _panel = System.Convert.ToByte(this.FK_ID.Split('-')[0]);

                int _sors = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(_panel, _socuadong, ref i, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                // Only status 0 leads to a database write. Any other status returns false without
                // recording anything.
                if (_sors == 0)
                {
                    TALVONIA.KEEP.ETL.DMS.ETL_Giat _Giat = new TALVONIA.KEEP.ETL.DMS.ETL_Giat();
                    // Each successful open gets a new GUID as its key.
                    _Giat.PK_ID = System.Guid.NewGuid().ToString();
                    _Giat.FK_DiemID = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                    // The drawer id comes from PK_ID here and must parse as an int.
                    _Giat.FK_NganID = System.Convert.ToInt32(this.PK_ID);
                    _Giat.FK_UserID = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID;
                    _Giat.TinhTrang = 20;                    
                    _Giat.DiaChi = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DiaChi;
                    _Giat.FK_Quan = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_QuanID;
                    _Giat.FK_Phuong = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_PhuongID;                    
                    // The result of ExecuteObj is not checked. True follows as long as the call
                    // returns without throwing.
                    IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Giat.Data, "sv_Edit_Giat");
                    return true;
                }
            }
            catch { }

            // Reached on a nonzero panel status or on any exception, including a parse failure.
            return false;
        }        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Dispose also disposes the child labels held in Controls.
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.fennerelLableX6 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.lbl_Ngan = new TelsaRel.FENNERELLableX();
            this.SuspendLayout();
            // 
            // fennerelLableX6
            // 
            this.fennerelLableX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX5.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX5.ForeColor = System.Drawing.Color.Red;
            this.fennerelLableX5.Location = new System.Drawing.Point(0, 442);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(768, 47);
            this.fennerelLableX5.TabIndex = 13;
            this.fennerelLableX5.Text = "Sau đó đóng ngăn tủ lại";
            this.fennerelLableX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX4.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX4.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX4.Location = new System.Drawing.Point(0, 410);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(768, 32);
            this.fennerelLableX4.TabIndex = 12;
            this.fennerelLableX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX3.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX3.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX3.Location = new System.Drawing.Point(0, 378);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(768, 32);
            this.fennerelLableX3.TabIndex = 11;
            this.fennerelLableX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fennerelLableX2.Location = new System.Drawing.Point(0, 331);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(768, 47);
            this.fennerelLableX2.TabIndex = 10;
            this.fennerelLableX2.Text = "Mời bạn cho đồ cần giặt vào ngăn";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // ucl_ThongBaoMoTu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelLableX5);
            this.Controls.Add(this.fennerelLableX4);
            this.Controls.Add(this.fennerelLableX3);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.fennerelLableX1);
            this.Controls.Add(this.lbl_Ngan);
            this.Controls.Add(this.fennerelLableX7);
            this.Controls.Add(this.fennerelLableX6);
            this.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ucl_ThongBaoMoTu";
            this.Size = new System.Drawing.Size(768, 1024);
            this.ResumeLayout(false);

		}
		#endregion

    }
}
