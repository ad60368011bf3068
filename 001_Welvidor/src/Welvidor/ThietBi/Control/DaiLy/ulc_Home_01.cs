/*
 * Lets a user pick a compartment size, then a compartment, saves a new record for it and asks the
 * panel hardware to open that compartment's lock. Load fills the size grid, a click on a size
 * fills the compartment grid, and a click on a compartment saves the record and drives the lock. A
 * 100 ms timer sends the user back to the home screen once more than ten seconds pass since
 * _date_colse, which each selection and each closed message resets. Every screen change goes
 * through the parent form, cast to frm_Main, calling AddControlToPalen.
 */
using System;
using dalsaTec.UI;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;



namespace Welvidor.ThietBi.Control.DaiLy
{
    public class ulc_Home_01 : ulc_Base
    {
        /// <summary>
        /// Time of the last user activity; the timer measures idle time from it.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// Enabled on Load, and paused while a modal message is open or after another screen has
        /// been shown. It is stopped on Disposed so it cannot fire after the control is gone.
        /// </summary>
        private Timer _timer = new Timer();
        private TelsaRel.FENNERELLableX lbl_title;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.AZICTC1FlexGrid _flex_KichThuc;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.FENNERELButtonX btn_NapTien;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELButtonX btn_Colse;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.AZICTC1FlexGrid _flex_Ngan;
        public bool _ShowDiaLog = true;
        public ulc_Home_01()
        {
            InitializeComponent();
            set_event();
        }

        #region -- EVENTS --

        /// <summary>
        /// The compartment grid's Click is wired later, in Load, after the size grid has been
        /// filled.
        /// </summary>
        private void set_event()
        {
            this.Load += ulc_Home_01_Load;
            this.Disposed += ulc_Home_01_Disposed;
            btn_NapTien.Click += btn_NapTien_Click;
            btn_Colse.Click += btn_Colse_Click;
            _flex_KichThuc.Click += _flex_KichThuc_RowColChange;
            _timer.Tick += _timer_Tick;
        }
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan _time = DateTime.Now - _date_colse;
                // Idle time must be over ten seconds: 9 s does not fire and 11 s does. 1 min 2 s
                // also fires through the Minutes check, even though Seconds is only 2.
                if (_time.Days > 0 || _time.Hours > 0 || _time.Minutes > 0 || _time.Seconds > 10)
                {
                    // Disabled before navigating, so the home screen is added only once.
                    _timer.Enabled = false;
                    (this.ParentForm as frm_Main).AddControlToPalen(new home(), true );
                }
            }
            catch { }
        }
        
        private void _flex_Ngan_RowColChange(object sender, EventArgs e)
        {
            if (_flex_Ngan.Rows.Count == 0) return;

            TALVONIA.KEEP.ETL.DMS.ETL_Giat _giat = new TALVONIA.KEEP.ETL.DMS.ETL_Giat();
            _giat.PK_ID = Guid.NewGuid().ToString();
            _giat.FK_DiemID = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
            _giat.FK_NganID = Convert.ToInt32( _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString());
            _giat.FK_UserID = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID;
            _giat.TinhTrang = 20;
            _giat.DiaChi = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DiaChi;
            _giat.FK_Quan = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_QuanID;
            _giat.FK_Phuong = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_PhuongID;

            KEEPING.AppCode.ObjLogDiem _log = new KEEPING.AppCode.ObjLogDiem();

            frm_MessageBox fv = null;
            // The record is saved first. The lock is driven only when ExecuteObj returns 100; any
            // other result goes to the error message in the else branch.
            if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_giat.Data, "sv_Edit_Giat") == 100)
            {
                Byte[] _bytepanel = new Byte[3];
                _date_colse = DateTime.Now;
                // MaNgan is read as "panel-key", so "3-7" gives panel 3 and key 7. Each part must
                // parse as a byte, and nothing in this method catches the exception if it does
                // not.
                Byte _keyID = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[1]);
                Byte _panelID = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[0]);
                int _result = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(_panelID, _keyID, ref _bytepanel,IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                if (_result == 0)
                {
                    _result = KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(_panelID, _keyID, ref _bytepanel);
                    // Success needs both calls to return 0 and the first status byte to read 1.
                    // The notice control then gets the compartment's id, code and name, and the
                    // method returns without writing a log.
                    if (_result == 0 & _bytepanel[0].ToString() == "1")
                    {
                        _timer.Enabled = false;
                        Welvidor.ThietBi.Control.Box.ucl_ThongBaoMoTu _NgangTu = new Welvidor.ThietBi.Control.Box.ucl_ThongBaoMoTu();
                        _NgangTu.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        _NgangTu.FK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
                        _NgangTu._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        (this.ParentForm as frm_Main).AddControlToPalen(_NgangTu, false);
                        return;
                    }
                }
                // Reached when opening or the status check fails. A log entry tied to the new
                // record's PK_ID is written, then a modal message is shown with the timer paused,
                // and the idle clock restarts once it closes.
                _log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                _log.ID = Guid.NewGuid().ToString();
                _log.IDPhieu = _giat.PK_ID;
                _log.LoaiPhieuID = 10;
                _log.NgayTao = DateTime.Now;
                _log.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được";
                // Both user fields get the Base64 form of the logged-in user's phone number.
                _log.UserIDRevcie = _log.UserIDCreate = KEEPING.AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai.ToString());
                KEEPING.AppCode.Cmd.LogDem_AddRecord(_log);
                _timer.Enabled = false;
                fv = new frm_MessageBox("Hệ thống", "Không thể mở được ngăn tủ, xin vui lòng ngăn khác", false);
                fv.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;

            }
            else
            {
                _timer.Enabled = false;
                fv = new frm_MessageBox("Hệ thống", "Lỗi dữ liệu không thể tạo được phiếu giặt, xin vui lòng thử lại..!", false);
                fv.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }
        void btn_Colse_Click(object sender, EventArgs e)
        {
            (this.ParentForm as frm_Main).AddControlToPalen(new home(), true );
        }
        void btn_NapTien_Click(object sender, EventArgs e)
        {
           
            Welvidor.ThietBi.Control.Box.uct_NapTien _Nap = new Welvidor.ThietBi.Control.Box.uct_NapTien();
            _Nap.LOAIPHIEU = 51;
            (this.ParentForm as frm_Main).AddControlToPalen(_Nap, false );
        }
        private void ulc_Home_01_Disposed(object sender, EventArgs e)
        {
            // Keeps the timer from ticking and navigating after the control is disposed.
            _timer.Enabled = false;
        }
        private void ulc_Home_01_Load(object sender, EventArgs e)
        {
            load_data_2_KichThuoc();
            // Wired here rather than in set_event, once the size grid has been loaded.
            _flex_Ngan.Click += _flex_Ngan_RowColChange;
            _timer.Enabled = true;
            // Ticks every 100 ms, so the ten-second limit is checked about ten times a second.
            _timer.Interval = 100;

        }

        #endregion

        #region -- LOAD DATA 2 FLEX --
        private void load_data_2_KichThuoc()
        {
            // Clearing is best effort. It fails silently when no DataTable is bound yet, as on the
            // first load.
            try
            {
                (_flex_KichThuc.DataSource as DataTable).Clear();
            }
            catch { }
            string _where = " and PK_ID in (16,17,18) order by PK_ID desc";
            string _select = "PK_ID,Ten1";
            DataSet  ds = IDE_Web.AppCode.CmdKEEPS.TSTCmd.GetListDataSet(_where, _select);
            // On a null or empty result the grid keeps its current, cleared table.
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_KichThuc.DataSource = ds.Tables[0];
        }

        private void load_data_2_flex_Tu()
        {
            try
            {
                (_flex_Ngan.DataSource as DataTable).Clear();
            }
            catch { }

            // With no size rows there is no selected size to filter by.
            if (_flex_KichThuc.Rows.Count == 0) return;
            try
            {
                // Keeps only compartments of the logged-in point whose Khoa is Open, whose
                // TinhTrang is StatusNgan.Me and whose LoaiNgan matches the selected size, ordered
                // by MaNgan.
                string _where = " and FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and Khoa='" + ((int)TALVONIA.Enumerations.Enum.StatusKhoa.Open).ToString() + "' and TinhTrang='" + ((int)TALVONIA.Enumerations.Enum.StatusNgan.Me).ToString() + "' and LoaiNgan='" + _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString() + "' order by MaNgan";
                // At most five compartments are shown.
                string _select = " top 5 PK_ID,MaNgan,NoiDung";
                DataSet ds = IDE_Web.AppCode.CmdKEEPS.Diem_nganCmd.GetListDataSet(_where, _select);
                if (ds == null || ds.Tables.Count == 0) return;
                _flex_Ngan.DataSource = ds.Tables[0];
            }
            catch { }

        }

        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            // Clears the inherited FK_ID and restarts the idle clock before reloading compartments
            // for the newly chosen size.
            FK_ID = string.Empty;
            _date_colse = DateTime.Now;
              
            load_data_2_flex_Tu();
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: a left panel stacks the size grid and the two buttons, and the
        /// compartment grid fills the rest. Its PK_ID and MaNgan columns are hidden, so only
        /// NoiDung shows, while the handlers still read those hidden columns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ulc_Home_01));
            this.lbl_title = new TelsaRel.FENNERELLableX();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.btn_NapTien = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this._flex_KichThuc = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this._flex_Ngan = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.ForeColor = System.Drawing.Color.Red;
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(768, 54);
            this.lbl_title.TabIndex = 3;
            this.lbl_title.Text = "QUÝ KHÁCH CÓ ĐỒ CẦN GIẶT, HÃY CHỌN 1 NGĂN TỦ ĐỂ ĐƯA ĐỒ VÀO";
            this.lbl_title.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.btn_Colse);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel1.Controls.Add(this.btn_NapTien);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel1.Controls.Add(this._flex_KichThuc);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 54);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(356, 970);
            this.fennerelPanel1.TabIndex = 4;
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Colse.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Colse.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Colse.Location = new System.Drawing.Point(0, 314);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(356, 70);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Colse.TabIndex = 8;
            this.btn_Colse.Text = "HỦY GIAO DỊCH";
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX3.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX3.Location = new System.Drawing.Point(0, 276);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(356, 38);
            this.fennerelLableX3.TabIndex = 7;
            this.fennerelLableX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btn_NapTien
            // 
            this.btn_NapTien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTien.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_NapTien.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_NapTien.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTien.Location = new System.Drawing.Point(0, 208);
            this.btn_NapTien.Name = "btn_NapTien";
            this.btn_NapTien.Size = new System.Drawing.Size(356, 68);
            this.btn_NapTien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_NapTien.TabIndex = 6;
            this.btn_NapTien.Text = "NẠP TIỀN MẶT";
            this.btn_NapTien.TextColor = System.Drawing.Color.Red;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.Location = new System.Drawing.Point(0, 170);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(356, 38);
            this.fennerelLableX2.TabIndex = 6;
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex_KichThuc
            // 
            this._flex_KichThuc.AllowEditing = false;
            this._flex_KichThuc.AutoGenerateColumns = false;
            this._flex_KichThuc.AutoResize = false;
            this._flex_KichThuc.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this._flex_KichThuc.ColumnInfo = "2,0,0,0,0,205,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"Ten1\";}\t" +
    "";
            this._flex_KichThuc.Dock = System.Windows.Forms.DockStyle.Top;
            this._flex_KichThuc.ExtendLastCol = true;
            this._flex_KichThuc.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_KichThuc.IsShowFormSearch = true;
            this._flex_KichThuc.Location = new System.Drawing.Point(0, 38);
            this._flex_KichThuc.Name = "_flex_KichThuc";
            this._flex_KichThuc.Rows.DefaultSize = 41;
            this._flex_KichThuc.Rows.Fixed = 0;
            this._flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_KichThuc.ShowCellLabels = true;
            this._flex_KichThuc.ShowCursor = true;
            this._flex_KichThuc.Size = new System.Drawing.Size(356, 132);
            this._flex_KichThuc.StyleInfo = resources.GetString("_flex_KichThuc.StyleInfo");
            this._flex_KichThuc.TabIndex = 5;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(356, 38);
            this.fennerelLableX1.TabIndex = 4;
            this.fennerelLableX1.Text = "CHỌN LOẠI NGĂN";
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX4.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX4.Location = new System.Drawing.Point(356, 54);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(412, 38);
            this.fennerelLableX4.TabIndex = 5;
            this.fennerelLableX4.Text = "CHỌN NGĂN SỐ";
            this.fennerelLableX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex_Ngan
            // 
            this._flex_Ngan.AllowEditing = false;
            this._flex_Ngan.AutoGenerateColumns = false;
            this._flex_Ngan.AutoResize = false;
            this._flex_Ngan.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this._flex_Ngan.ColumnInfo = "3,0,0,0,0,300,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"MaNgan\";V" +
    "isible:False;}\t2{Name:\"NoiDung\";}\t";
            this._flex_Ngan.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Ngan.ExtendLastCol = true;
            this._flex_Ngan.Font = new System.Drawing.Font("Times New Roman", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_Ngan.IsShowFormSearch = true;
            this._flex_Ngan.Location = new System.Drawing.Point(356, 92);
            this._flex_Ngan.Name = "_flex_Ngan";
            this._flex_Ngan.Rows.DefaultSize = 60;
            this._flex_Ngan.Rows.Fixed = 0;
            this._flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Ngan.ShowCellLabels = true;
            this._flex_Ngan.ShowCursor = true;
            this._flex_Ngan.Size = new System.Drawing.Size(412, 932);
            this._flex_Ngan.StyleInfo = resources.GetString("_flex_Ngan.StyleInfo");
            this._flex_Ngan.TabIndex = 6;
            // 
            // ulc_Home_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._flex_Ngan);
            this.Controls.Add(this.fennerelLableX4);
            this.Controls.Add(this.fennerelPanel1);
            this.Controls.Add(this.lbl_title);
            this.Name = "ulc_Home_01";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



        private System.ComponentModel.IContainer components = null;
    }
}
