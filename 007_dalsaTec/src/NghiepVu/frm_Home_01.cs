/*
 * Runs a kiosk screen where a logged-in user picks a compartment type and then a compartment, and
 * the code opens that compartment. On load, Set_Titel fills the header from the static login
 * entities on CmdKEEPS and load_data_2_KichThuoc fills the type grid. A click on a type fills
 * _flex_Ngan, and a click on a compartment first saves a record, then drives the lock panel
 * through Cmd._epanel. A 100 ms WinForms timer disposes the form once more than ten seconds pass
 * since _date_colse, so every user action and every return from a child dialog resets that
 * timestamp.
 */
using IDE_Web.AppCode;
using System;
using System.Data;
using System.Windows.Forms;
using dalsaTec.AppCode;
using dalsaTec.Base;
using dalsaTec.NghiepVu.ColseOpen;
using dalsaTec.UI;

namespace dalsaTec.NghiepVu
{
    public partial class frm_Home_01 : frm_Talmevia
    {
        /// <summary>
        /// Last-activity time; _timer_Tick measures idle time from it.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        private Timer _timer = new Timer();
        public bool _ShowDiaLog = true;
        public frm_Home_01()
        {
            InitializeComponent();
            set_event();
        }
        #region method
        private void set_event()
        {
            this.Load += Frm_Home_01_Load;
            this.Disposed += ulc_Home_01_Disposed;
            btn_NapTien.Click += btn_NapTien_Click;
            btn_Colse.Click += btn_Colse_Click;
            // Wired to Click rather than a row-change event, so clicking the already selected row
            // reloads the compartments too.
            _flex_KichThuc.Click += _flex_KichThuc_RowColChange;
            _timer.Tick += _timer_Tick;
        }
        void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan tong = DateTime.Now - _date_colse;
                // Trace: 10.9 s elapsed gives Seconds 10, so the form stays; 11 s gives Seconds
                // 11, so it is disposed. The Minutes, Hours and Days checks cover spans of a
                // minute or more, where Seconds wraps back to 0–59.
                if (tong.Days > 0 || tong.Hours > 0 || tong.Minutes > 0 || tong.Seconds > 10)
                {
                    // Stops the timer before disposing so no further tick runs against a disposed
                    // form.
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch
            {

            }
        }
        void _flex_Ngan_RowColChange(object sender, EventArgs e)
        {
            if (_flex_Ngan.Rows.Count == 0) return;
            TALVONIA.KEEP.ETL.DMS.ETL_Giat it = new TALVONIA.KEEP.ETL.DMS.ETL_Giat();
            it.PK_ID = Guid.NewGuid().ToString();
            it.FK_DiemID = CmdKEEPS.et_DiemLogin.PK_ID;
            it.FK_NganID = Convert.ToInt32(_flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString());
            it.FK_UserID = CmdKEEPS.et_UserLogin.PK_ID;
            it.TinhTrang = 20;
            it.DiaChi = CmdKEEPS.et_UserLogin.DiaChi;
            it.FK_Quan = CmdKEEPS.et_UserLogin.FK_QuanID;
            it.FK_Phuong = CmdKEEPS.et_UserLogin.FK_PhuongID;
            // Tạo Log
            ObjLogDiem it_log = new ObjLogDiem();
            frm_MessageBox frm;
            // Only a return of 100 counts as a saved record; the lock is driven only after the
            // record exists.
            if (CmdKEEPS.ObjCmd.ExecuteObj(it.Data, "sv_Edit_Giat") == 100)
            {

                byte[] sendData = new byte[3];
                _date_colse = DateTime.Now;
                // MaNgan must hold "panel-light" with numbers from 0 to 255. For example, "3-12"
                // gives panelId 3 and LightCode 12. Text without '-' or with non-numeric parts
                // throws here, and no catch applies.
                byte LightCode = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[1]);//light code
                byte panelId = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[0]);//electronic address
                int isSuccess = Cmd._epanel.PanelOpenClock(panelId, LightCode, ref sendData, CmdKEEPS.et_PortThietBi.ComLock);
                // A 0 from the open command leads to a status read, and only a status byte of "1"
                // is turned into 100. So 100 stands for "opened and confirmed", and any other
                // value takes the failure branch.
                if (isSuccess == 0)
                {
                    isSuccess = Cmd._epanel.PanelReadClockStatus(panelId, LightCode, ref sendData);
                    if (isSuccess == 0 & sendData[0].ToString() == "1")
                    {
                        isSuccess = 100;
                    }
                }
                // Stopped while modal dialogs are open so the idle check cannot dispose the form
                // behind them.
                _timer.Enabled = false;
                if (isSuccess == 100)
                {
                    frm_ThongBaoMoTu frmm_ = new frm_ThongBaoMoTu();
                    frmm_.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                    frmm_.FK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
                    frmm_._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                    // Hidden so only the notice is visible; it is shown again at the end of this
                    // block.
                    this.Hide();
                    frmm_.ShowDialog(this);
                }
                // The order already exists at this point, so a lock that did not open is logged
                // against it rather than rolled back, and the customer is told instead of the
                // notice.
                else
                {
                    it_log.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                    it_log.ID = Guid.NewGuid().ToString();
                    it_log.IDPhieu = it.PK_ID;
                    it_log.LoaiPhieuID = 10;
                    it_log.NgayTao = DateTime.Now;
                    it_log.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được";
                    // Chained assignment: both fields receive the Base64 form of the user's phone
                    // number.
                    it_log.UserIDRevcie =
                    it_log.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                    Cmd.LogDem_AddRecord(it_log);
                    frm = new frm_MessageBox("Hệ thống", "Không thể mở được ngăn tủ, xin vui lòng chọn ngăn khác", false);
                    frm.ShowDialog(this);
                    _date_colse = DateTime.Now;
                }
                // In the success path, _date_colse was last set before the lock was driven. If the
                // notice stayed open more than ten seconds, the next tick disposes this form.
                _timer.Enabled = true;
                this.Show();
            }
            else
            {
                _timer.Enabled = false;
                frm = new frm_MessageBox("Hệ thống", "Lỗi dữ liệu không thể tạo được phiếu giặt, xin vui lòng thử lại..!", false);
                frm.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }
        private void btn_Colse_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        void btn_NapTien_Click(object sender, EventArgs e)
        {
            frm_NapTien frm = new frm_NapTien();
            frm.LOAIPHIEU = 51;
            this.Hide();
            _timer.Enabled = false;
            frm.ShowDialog(this);
            // Re-reads the login entity so the balance label reflects the top-up.
            Set_Titel();
            this.Show();
            // Reset after the dialog closes; otherwise time spent in the top-up dialog would count
            // as idle.
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }
        void ulc_Home_01_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }
        void Frm_Home_01_Load(object sender, EventArgs e)
        {
            Set_Titel();
            load_data_2_KichThuoc();
            // Subscribed only after the first data load, so compartment clicks are handled only
            // once Load has run.
            _flex_Ngan.Click += _flex_Ngan_RowColChange;
            _timer.Enabled = true;
            _timer.Interval = 100;
        }

        private void load_data_2_KichThuoc()
        {
            try
            {
                ((DataTable)_flex_KichThuc.DataSource).Clear();
            }
            catch { }
            // Limits the list to type ids 15–18, highest id first.
            string _Oder = " and PK_ID in (15,16,17,18) order by PK_ID desc";
            string _Fiter = "PK_ID,Ten1";
            DataSet ds = CmdKEEPS.TSTCmd.GetListDataSet(_Oder, _Fiter);
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_KichThuc.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// 2.. khóa chính giặt phơi
        /// </summary>
        private void load_data_2_flex_Tu()
        {
            try
            {
                ((DataTable)_flex_Ngan.DataSource).Clear();
            }
            catch { }
            if (_flex_KichThuc.Rows.Count == 0) return;
            try
            {
                // The filter is built as text from the point id, the selected type's PK_ID and
                // fixed values. The field list takes at most five compartments, ordered by MaNgan.
                string _Oder = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString();
                _Oder += "' and Khoa='" + (2).ToString();
                _Oder += "' and TinhTrang='" + (10).ToString();
                _Oder += "' and LoaiNgan='" + _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString();
                _Oder += "' order by MaNgan";
                string _Fiter = " top 5 PK_ID,MaNgan,NoiDung";
                DataSet ds = CmdKEEPS.Diem_nganCmd.GetListDataSet(_Oder, _Fiter);
                if (ds == null || ds.Tables.Count == 0) return;
                _flex_Ngan.DataSource = ds.Tables[0];
            }
            catch { }
        }

        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            // Clears FK_ID and counts the click as activity before reloading the compartment grid.
            FK_ID = string.Empty;
            _date_colse = DateTime.Now;
            load_data_2_flex_Tu();
        }
        private void Set_Titel()
        {
            // Without a logged-in user, the form disposes itself and no label is touched.
            if (CmdKEEPS.et_UserLogin == null) { this.Dispose(); return; }
            lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            // "N0" drops decimals and groups thousands by the current culture. For example, 50000
            // shows as "50,000" under en-US.
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            lbl_Web.Text = "Website: " + CmdKEEPS.et_TSTCLogin.Ten2;
        }

        #endregion

    }
}
