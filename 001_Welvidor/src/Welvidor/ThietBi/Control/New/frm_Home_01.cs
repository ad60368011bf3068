/*
 * A kiosk screen for choosing a locker compartment: the user picks a compartment type in the left
 * grid, which loads up to five matching compartments into the right grid. Clicking a compartment
 * first saves a new record through the service layer, then opens the compartment's lock and reads
 * back its status. The shared field _date_colse marks the last user activity. A 100 ms timer
 * compares the clock against it and disposes the form after about ten idle seconds. Every modal
 * step pauses that timer and resets the activity time afterwards, so time spent in a child dialog
 * never counts as idle time.
 */
using System;
using dalsaTec.UI;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using KEEPING.AppCode;
using System.Windows.Forms.VisualStyles;
using C1.Win.C1FlexGrid;
using System.Runtime.InteropServices;
using C1.Win.C1Input;
using IDE_Web;
using IDE_Web.AppCode;
using System.Linq.Expressions;
using DevComponents.DotNetBar.Controls;
using TALVONIA.KEEP.ETL.DMS;
using KEEPING;




namespace Welvidor.ThietBi.Control.New
{
    public class frm_Home_01 : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Time of the last user activity, read by _timer_Tick. Each handler that counts as
        /// activity sets it to DateTime.Now.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// Idle timer for the form. Load enables it and sets its interval, and modal dialogs turn
        /// it off while they are open.
        /// </summary>
        Timer _timer = new Timer();
        public bool _ShowDiaLog = true;

        public frm_Home_01()
        {
            InitializeComponent();
            set_event();
        }

        /// <summary>
        /// Wires the handlers once from the constructor. The compartment grid's Click handler is
        /// attached later, in Frm_Home_01_Load.
        /// </summary>
        void set_event()
        {
            this.Load += new System.EventHandler(Frm_Home_01_Load);
            this.Disposed += new System.EventHandler(this.ulc_Home_01_Disposed);
            this.btn_NapTien.Click += new System.EventHandler(this.btn_NapTien_Click);
            this.btn_Colse.Click += new System.EventHandler(this.btn_Colse_Click);
            // Listens to Click rather than RowColChange, so a compartment list reloads even when
            // the same row is tapped again.
            _flex_KichThuc.Click += new EventHandler(_flex_KichThuc_RowColChange);
            _timer.Tick +=new EventHandler(_timer_Tick);
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan t = DateTime.Now - _date_colse;
                // Disposes only when the time span is past ten whole seconds. For example, 10.9 s
                // gives Seconds 10 and the form stays open, while 11.0 s gives Seconds 11 and the
                // form closes. Any full minute, hour or day also counts, so 60 s with Seconds 0
                // still closes the form.
                if ((t.Days > 0) || (t.Hours > 0) || (t.Minutes > 0) || (t.Seconds > 10))
                {
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles a tap on a compartment. A record is saved first, and the lock is driven only
        /// when the save returns 100.
        /// </summary>
        private void _flex_Ngan_RowColChange(object sender, EventArgs e)
        {
            if (_flex_Ngan.Rows.Count == 0) return;
            ETL_Giat e_Giat = new ETL_Giat();
            e_Giat.PK_ID = Guid.NewGuid().ToString();
            e_Giat.FK_DiemID = CmdKEEPS.et_DiemLogin.PK_ID;
            // Reads PK_ID from the selected row. It throws if the value is not an integer.
            e_Giat.FK_NganID = Convert.ToInt32(_flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString());
            e_Giat.FK_UserID = CmdKEEPS.et_UserLogin.PK_ID;
            e_Giat.TinhTrang = 20;
            e_Giat.DiaChi = CmdKEEPS.et_UserLogin.DiaChi;
            e_Giat.FK_Quan = CmdKEEPS.et_UserLogin.FK_QuanID;
            e_Giat.FK_Phuong = CmdKEEPS.et_UserLogin.FK_PhuongID;
            ObjLogDiem obj_Log = new ObjLogDiem();
            frm_MessageBox frm = null;
            if (CmdKEEPS.ObjCmd.ExecuteObj(e_Giat.Data, "sv_Edit_Giat") == 100)
            {
                byte[] arStatus = new byte[3];
                // Counts a successful save as activity before the lock call, which may take time.
                _date_colse = DateTime.Now;
                // MaNgan is split as "board-slot". For example, "3-12" gives board 3 and slot 12.
                // Each part must fit in a byte (0 to 255), or Convert.ToByte throws.
                byte _NganTu = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[1]);
                byte _BoardMach = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[0]);
                // A result of 0 from the open call is treated as success, and only then is the
                // status read back. The check that follows requires arStatus[0] to equal 1 after
                // the read.
                int _KetQua = Cmd._epanel.PanelOpenClock(_BoardMach, _NganTu, ref arStatus, CmdKEEPS.et_PortThietBi.ComLock);
                if (_KetQua == 0)
                {
                    _KetQua = Cmd._epanel.PanelReadClockStatus(_BoardMach, _NganTu, ref arStatus);
                    if ((_KetQua == 0) && (arStatus[0].ToString() == "1"))
                    {
                        _timer.Enabled = false;
                        Welvidor.ThietBi.Control.New.ColseOpen.frm_ThongBaoMoTu f = new ColseOpen.frm_ThongBaoMoTu();
                        f.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        f.FK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
                        f._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        // Hides this form with the timer off while the notice dialog runs, then
                        // restores both. The handler returns here, so the failure log is skipped.
                        this.Hide();
                        f.ShowDialog(this);
                        _timer.Enabled = true;
                        this.Show();
                        return;
                    }
                }
                //GIAO DICH KHI GIAT KHONG THANH CONG
                obj_Log.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                // Reached when the open call fails or the status is not 1. The saved record's id
                // is written into a log entry before the user is told to pick another compartment.
                obj_Log.ID = Guid.NewGuid().ToString();
                obj_Log.IDPhieu = e_Giat.PK_ID;
                obj_Log.LoaiPhieuID = 10;
                obj_Log.NgayTao = DateTime.Now;
                obj_Log.NoiDung =  "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được";
                // The creator and receiver ids are both set to the logged-in user's phone number,
                // passed through Base64Encode.
                obj_Log.UserIDRevcie = obj_Log.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString()); 
                Cmd.LogDem_AddRecord(obj_Log);
                _timer.Enabled = false;
                frm = new frm_MessageBox("Hệ thống", "Không thể mở được ngăn tủ, xin vui lòng ngăn khác", false);
                frm.ShowDialog();
                // Resets the activity time after the message is closed, so reading it does not
                // trigger the idle close.
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
            else
            {
                // The save did not return 100, so no lock is touched. The user only sees an error,
                // with the timer paused around it.
                _timer.Enabled = false;
                frm = new frm_MessageBox("Hệ thống", "Lỗi dữ liệu không thể tạo được phiếu giặt, xin vui lòng thử lại..!", false);
                frm.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }

        private void btn_Colse_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Opens the top-up dialog with this form hidden and the timer off. Afterward the header
        /// labels are refreshed so a changed balance shows, and the idle clock restarts.
        /// </summary>
        private void btn_NapTien_Click(object sender, EventArgs e)
        {
            frm_NapTien frm = new frm_NapTien();
            frm.LOAIPHIEU = 51;
            this.Hide();
            _timer.Enabled = false;
            frm.ShowDialog(this);
            Set_Titel();
            this.Show();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        /// <summary>
        /// Stops the timer on dispose, so no further ticks try to dispose an already disposed form.
        /// </summary>
        private void ulc_Home_01_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        /// <summary>
        /// Fills the header first; Set_Titel disposes the form if no user is logged in. The
        /// interval is set after enabling, so the first tick uses 100 ms.
        /// </summary>
        private void Frm_Home_01_Load(object sender, EventArgs e)
        {
            Set_Titel();
            load_data_2_KichThuoc();
            _flex_Ngan.Click += new EventHandler(_flex_Ngan_RowColChange);
            _timer.Enabled = true;
            _timer.Interval = 100;
        }

       

        /// <summary>
        /// Loads the compartment types with ids 16, 17 and 18, highest id first. If the query
        /// returns nothing, the previous (cleared) data source stays in place.
        /// </summary>
        private void load_data_2_KichThuoc()
        {
            // On first load DataSource is not yet a DataTable. The cast then fails, and the empty
            // catch ignores it.
            try { ((DataTable)_flex_KichThuc.DataSource).Clear(); }
            catch { }
            string _ArrWhere  = " and PK_ID in (16,17,18) order by PK_ID desc";
            string _ArrFieldShow = "PK_ID,Ten1";
            DataSet ds = CmdKEEPS.TSTCmd.GetListDataSet(_ArrWhere, _ArrFieldShow);
            if ((ds == null) || (ds.Tables.Count == 0)) return;
            _flex_KichThuc.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Refills the compartment grid for the selected type. Results are limited to this point,
        /// Khoa 2 and TinhTrang 10, ordered by MaNgan, and capped at five rows by the field list's
        /// "top 5".
        /// </summary>
        private void load_data_2_flex_Tu()
        {
            try { ((DataTable)_flex_Ngan.DataSource).Clear(); }
            catch { }
            // With no type rows there is no selection to filter on, so only the old list is
            // cleared.
            if (_flex_KichThuc.Rows.Count == 0) return;
            try
            {
                // Values are joined into the filter text as quoted literals. The type id comes
                // from the hidden PK_ID column of the selected type row.
                string _ArrWhere = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and Khoa='" + 2.ToString() + "' and TinhTrang='" + 10.ToString() + "' and LoaiNgan='" + _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString() + "' order by MaNgan";
                string _ArrFieldShow = " top 5 PK_ID,MaNgan,NoiDung";
                DataSet ds = CmdKEEPS.Diem_nganCmd.GetListDataSet(_ArrWhere, _ArrFieldShow);
                if ((ds == null) || (ds.Tables.Count == 0)) return;
                _flex_Ngan.DataSource = ds.Tables[0];
            }
            catch { }
        }
      
        /// <summary>
        /// Choosing a type counts as activity and reloads the compartment list for that type.
        /// </summary>
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            FK_ID = string.Empty;
            _date_colse = DateTime.Now;
            load_data_2_flex_Tu();
        }

        /// <summary>
        /// Fills the welcome, balance and contact labels from the logged-in session objects. The
        /// balance uses "N0", which shows group separators and no decimals.
        /// </summary>
        private void Set_Titel()
        {
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
            }
            else
            {
                lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
                lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
                lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
                lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
                lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only during explicit disposal. The base class then finishes
        /// the teardown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Home_01));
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
            this.lbl_Caption = new TelsaRel.FENNERELLableX();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.btn_NapTien = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this._flex_KichThuc = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX6 = new TelsaRel.FENNERELLableX();
            this._flex_Ngan = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pln_User.SuspendLayout();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).BeginInit();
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
            this.fennerelPanel1.TabIndex = 3;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.pln_User.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pln_User.Location = new System.Drawing.Point(0, 100);
            this.pln_User.Margin = new System.Windows.Forms.Padding(4);
            this.pln_User.Name = "pln_User";
            this.pln_User.Size = new System.Drawing.Size(764, 27);
            this.pln_User.TabIndex = 6;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.lbl_SoDu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SoDu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.lbl_User.BackColor = System.Drawing.Color.Transparent;
            this.lbl_User.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_User.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_User.ForeColor = System.Drawing.Color.Red;
            this.lbl_User.Location = new System.Drawing.Point(258, 0);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(131, 26);
            this.lbl_User.TabIndex = 1;
            this.lbl_User.Text = "Nguyen Van An";
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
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
            this.fennerelTableLayoutPanel1.TabIndex = 7;
            // 
            // lbl_Zalo
            // 
            this.lbl_Zalo.AutoSize = true;
            this.lbl_Zalo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Zalo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Zalo.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Zalo.Location = new System.Drawing.Point(385, 39);
            this.lbl_Zalo.Name = "lbl_Zalo";
            this.lbl_Zalo.Size = new System.Drawing.Size(52, 26);
            this.lbl_Zalo.TabIndex = 3;
            this.lbl_Zalo.Text = "Zalo: ";
            // 
            // lbl_Web
            // 
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Web.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Web.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Web.Location = new System.Drawing.Point(3, 39);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(191, 26);
            this.lbl_Web.TabIndex = 2;
            this.lbl_Web.Text = "Website:  www.smartlocker.example";
            // 
            // lbl_DienThoai
            // 
            this.lbl_DienThoai.AutoSize = true;
            this.lbl_DienThoai.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DienThoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DienThoai.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DienThoai.Location = new System.Drawing.Point(385, 3);
            this.lbl_DienThoai.Name = "lbl_DienThoai";
            this.lbl_DienThoai.Size = new System.Drawing.Size(97, 26);
            this.lbl_DienThoai.TabIndex = 1;
            this.lbl_DienThoai.Text = "Điện thoại: ";
            // 
            // lbl_DiaChi
            // 
            this.lbl_DiaChi.AutoSize = true;
            this.lbl_DiaChi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DiaChi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DiaChi.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DiaChi.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lbl_DiaChi.Location = new System.Drawing.Point(3, 3);
            this.lbl_DiaChi.Name = "lbl_DiaChi";
            this.lbl_DiaChi.Size = new System.Drawing.Size(81, 26);
            this.lbl_DiaChi.TabIndex = 0;
            this.lbl_DiaChi.Text = "Địa chi:  ";
            // 
            // lbl_Caption
            // 
            this.lbl_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Caption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Caption.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Caption.ForeColor = System.Drawing.Color.Red;
            this.lbl_Caption.Location = new System.Drawing.Point(0, 127);
            this.lbl_Caption.Name = "lbl_Caption";
            this.lbl_Caption.Size = new System.Drawing.Size(764, 54);
            this.lbl_Caption.TabIndex = 8;
            this.lbl_Caption.Text = "QUÝ KHÁCH CÓ ĐỒ CẦN GIẶT, HÃY CHỌN 1 NGĂN TỦ ĐỂ ĐƯA ĐỒ VÀO";
            this.lbl_Caption.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.btn_Colse);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel2.Controls.Add(this.btn_NapTien);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this._flex_KichThuc);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX5);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 181);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(356, 480);
            this.fennerelPanel2.TabIndex = 9;
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btn_Colse.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Colse.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Colse.Location = new System.Drawing.Point(0, 314);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(356, 70);
            this.btn_Colse.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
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
            this.btn_NapTien.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btn_NapTien.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_NapTien.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTien.Location = new System.Drawing.Point(0, 208);
            this.btn_NapTien.Name = "btn_NapTien";
            this.btn_NapTien.Size = new System.Drawing.Size(356, 68);
            this.btn_NapTien.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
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
            this._flex_KichThuc.BorderStyle = (C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum)3;
            this._flex_KichThuc.ColumnInfo = "2,0,0,0,0,205,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"Ten1\";}\t";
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
            // fennerelLableX5
            // 
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX5.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX5.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(356, 38);
            this.fennerelLableX5.TabIndex = 4;
            this.fennerelLableX5.Text = "CHỌN LOẠI NGĂN";
            this.fennerelLableX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelLableX6
            // 
            this.fennerelLableX6.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX6.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX6.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX6.Location = new System.Drawing.Point(356, 181);
            this.fennerelLableX6.Name = "fennerelLableX6";
            this.fennerelLableX6.Size = new System.Drawing.Size(408, 38);
            this.fennerelLableX6.TabIndex = 10;
            this.fennerelLableX6.Text = "CHỌN NGĂN SỐ";
            this.fennerelLableX6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex_Ngan
            // 
            this._flex_Ngan.AllowEditing = false;
            this._flex_Ngan.AutoGenerateColumns = false;
            this._flex_Ngan.AutoResize = false;
            this._flex_Ngan.BorderStyle = (C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum)3;
            this._flex_Ngan.ColumnInfo = "3,0,0,0,0,300,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"MaNgan\";Visible:False;}\t2{Name:\"NoiDung\";}\t";
            this._flex_Ngan.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Ngan.ExtendLastCol = true;
            this._flex_Ngan.Font = new System.Drawing.Font("Times New Roman", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_Ngan.IsShowFormSearch = true;
            this._flex_Ngan.Location = new System.Drawing.Point(356, 219);
            this._flex_Ngan.Name = "_flex_Ngan";
            this._flex_Ngan.Rows.DefaultSize = 60;
            this._flex_Ngan.Rows.Fixed = 0;
            this._flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Ngan.ShowCellLabels = true;
            this._flex_Ngan.ShowCursor = true;
            this._flex_Ngan.Size = new System.Drawing.Size(408, 442);
            this._flex_Ngan.StyleInfo = resources.GetString("_flex_Ngan.StyleInfo");
            this._flex_Ngan.TabIndex = 11;
            // 
            // frm_Home_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 733);
            this.Controls.Add(this._flex_Ngan);
            this.Controls.Add(this.fennerelLableX6);
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this.lbl_Caption);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.pln_User);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_Home_01";
            this.Text = "frm_Home_01";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pln_User.ResumeLayout(false);
            this.pln_User.PerformLayout();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            this.fennerelPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private System.Windows.Forms.Button lbl_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TelsaRel.FENNERELPanel pln_User;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX lbl_SoDu;
        private TelsaRel.FENNERELLableX lbl_User;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
        private TelsaRel.FENNERELLableX lbl_Zalo;
        private TelsaRel.FENNERELLableX lbl_Web;
        private TelsaRel.FENNERELLableX lbl_DienThoai;
        private TelsaRel.FENNERELLableX lbl_DiaChi;
        private TelsaRel.FENNERELLableX lbl_Caption;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private TelsaRel.FENNERELButtonX btn_Colse;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.FENNERELButtonX btn_NapTien;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        /// <summary>
        /// Type grid. Column 0 (PK_ID) is hidden and column 1 (Ten1) is shown.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_KichThuc;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.FENNERELLableX fennerelLableX6;
        /// <summary>
        /// Compartment grid. PK_ID and MaNgan are hidden, and only NoiDung is shown. MaNgan must
        /// still be present, because the click handler parses it.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_Ngan;
    }
}
