/*
 * Shows a notice that a drawer has been opened for pickup, then moves to a home screen after 30
 * seconds. Load writes _TenNgan into lbl_Ngan, stamps _date_colse and starts a 100 ms timer. Each
 * tick measures the time elapsed since that stamp. Past 30 seconds it stops the timer and swaps in
 * a home control chosen by LOAIPHIEU. OpenPort records a pickup through Xuong_GiaoDo_Sale, deducts
 * SoTien from the logged-in user's SoDu and calls PanelOpenClock for the panel and door encoded in
 * FK_ID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Threading;


namespace Welvidor.ThietBi.Control.Box
{
    public class ucl_ThongBaoLayDo : ulc_Base
    {
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.FENNERELLableX lbl_Ngan;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELLableX fennerelLableX2;

        public string _TenNgan;
        
        /// <summary>
        /// Start of the 30-second display window. Load resets it, so the value set at construction
        /// is replaced before the first tick.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// OpenPort parses this with Convert.ToInt32, so it must hold digits by then or OpenPort
        /// returns false.
        /// </summary>
        public string _FK_Ngan = string.Empty;
        /// <summary>
        /// Amount taken from the logged-in user's SoDu once the pickup is accepted.
        /// </summary>
        public decimal SoTien = 0;

        public ucl_ThongBaoLayDo()
        {
            InitializeComponent();
            set_event();
        }

        void set_event()
        {
            Load += new EventHandler(ucl_ThongBaoLayDo_Load);
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan _date_diff = DateTime.Now - _date_colse;
            // The else branch runs once more than 30 whole seconds have passed. For example,
            // 00:00:30.9 has Seconds 30 and keeps waiting, while 00:00:31 moves on.
            if (((_date_diff.Days <= 0) & (_date_diff.Hours <= 0) & (_date_diff.Minutes <= 0)) & _date_diff.Seconds <= 30)
            {
                
            }
            else
            {
                // Turning the timer off here means no later tick adds a second home control.
                _timer.Enabled = false;
                // LOAIPHIEU 51 picks DaiLy.ucl_Home_02 and any other value picks ucl_Home. Both
                // branches cast the parent to frm_Main, and nothing catches a failed cast here.
                if (this.LOAIPHIEU == 51)
                    ((frm_Main)this.ParentForm).AddControlToPalen(new DaiLy.ucl_Home_02(), false);
                else
                    ((frm_Main)this.ParentForm).AddControlToPalen(new ucl_Home(), false);
            }
        }

        void ucl_ThongBaoLayDo_Load(object sender, EventArgs e)
        {
            this.lbl_Ngan.Text = "Ngăn tủ " + _TenNgan + " đã được mở, mời lấy đồ";
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }

        bool OpenPort()
        {
            try
            {
                //Phat Sinh giao do       
                string _NoiDung = "Lấy đồ tại ngăn tủ " + _TenNgan + ", địa chỉ " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;

                TALVONIADataService.DataEngine.DataEntity _data = new TALVONIADataService.DataEngine.DataEntity();
                _data.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, this.PK_ID));
                _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung", System.Data.DbType.String, _NoiDung));
                _data.Add(new TALVONIADataService.DataEngine.Entity("FK_SaleGiao ", System.Data.DbType.Int32, IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID));
                _data.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", System.Data.DbType.Int32, 42));
                // A non-numeric _FK_Ngan throws here, and the catch returns false before anything
                // is sent.
                _data.Add(new TALVONIADataService.DataEngine.Entity("FK_NganID", System.Data.DbType.Int32, System.Convert.ToInt32(_FK_Ngan)));

                // Only a return value of 100 counts as accepted. Any other value returns false
                // with no charge and no panel call.
                if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_data, "Xuong_GiaoDo_Sale") == 100)
                {
                    byte[] i = new byte[3];
                    // The balance is reduced before the panel call. If that call throws, the
                    // method returns false with the deduction already made.
                    IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu -= SoTien;
                    // FK_ID has the form "panel-door": "2-15" gives _panel 2 and _socuadong 15.
                    // Each part must fit in a byte.
                    byte _socuadong = System.Convert.ToByte(this.FK_ID.Split('-')[1]);
                    byte _panel = System.Convert.ToByte(this.FK_ID.Split('-')[0]);
                    int _sors = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(_panel, _socuadong, ref i, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                    // Returned whatever _sors holds, so true means the stored procedure accepted
                    // the record.
                    return true;
                }
            }
            catch { }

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
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.lbl_Ngan = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.SuspendLayout();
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
            this.fennerelLableX7.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(768, 227);
            this.fennerelLableX7.TabIndex = 8;
            this.fennerelLableX7.TextAlignment = System.Drawing.StringAlignment.Center;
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
            this.lbl_Ngan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Ngan.Location = new System.Drawing.Point(0, 227);
            this.lbl_Ngan.Name = "lbl_Ngan";
            this.lbl_Ngan.Size = new System.Drawing.Size(768, 40);
            this.lbl_Ngan.TabIndex = 9;
            this.lbl_Ngan.Text = "Ngăn tủ số [MaNgan] đã được mở";
            this.lbl_Ngan.TextAlignment = System.Drawing.StringAlignment.Center;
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
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 267);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(768, 32);
            this.fennerelLableX1.TabIndex = 10;
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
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
            this.fennerelLableX2.ForeColor = System.Drawing.Color.Red;
            this.fennerelLableX2.Location = new System.Drawing.Point(0, 299);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(768, 47);
            this.fennerelLableX2.TabIndex = 11;
            this.fennerelLableX2.Text = "Kiểm tra lấy hết đồ xong, đề nghị đóng cửa ngăn tủ";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucl_ThongBaoLayDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.fennerelLableX1);
            this.Controls.Add(this.lbl_Ngan);
            this.Controls.Add(this.fennerelLableX7);
            this.Name = "ucl_ThongBaoLayDo";
            this.ResumeLayout(false);

		}
		#endregion

    }
}
