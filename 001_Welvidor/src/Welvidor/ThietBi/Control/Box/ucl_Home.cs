/*
 * Home screen for a logged-in user at a locker point. On load it fills one grid with the user's
 * own items waiting for pickup (status 41) and a second grid with items others sent to the user
 * (status 20 or 22), pricing the pickup fee by hours elapsed. Clicking a row checks the balance,
 * opens the compartment through Cmd._epanel and confirms its status byte, then runs a stored
 * procedure; on return code 100 it deducts the local balance and shows a follow-up control through
 * frm_Main.AddControlToPalen. A 100 ms timer returns to the home screen once more than 10 seconds
 * pass since _date_colse and keeps the title text current. Two test buttons open or read a lock
 * chosen in the combobox.
 */
using System;
using dalsaTec.UI;
using System.Windows.Forms;
using TALVONIA.Enumerations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Data;
using DevComponents.DotNetBar;
using TALVONIA;
using TALVONIADataService.DataEngine;
using IDE_Web.AppCode;
using TALVONIADataService;
using Welvidor.ThietBi.Control.Box.GuiDo;
using KEEPING.AppCode;
namespace Welvidor.ThietBi.Control.Box
{
    public partial class ucl_Home : ulc_Base
    {
        /// <summary>
        /// Drives both the idle timeout and the title refresh; its interval is set in
        /// ucl_Home_Load, and it is stopped before any navigation away.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Start of the idle period measured by _timer_Tick; reset on load and when a pickup row is
        /// clicked.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// Only designer components are disposed here; _timer is a plain field outside components,
        /// so ucl_Home_Disposed stops it separately.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public ucl_Home()
        {
            InitializeComponent();
            // Wires the handlers the designer does not; cbo_Lock, btn_OpenLock and
            // fennerelButtonX1 are wired in InitializeComponent.
            set_event();
        }
        private void set_event()
        {
            this.Load += ucl_Home_Load;
            btn_GuiDo.Click += btn_GuiDo_Click;
            btn_Colse.Click += btn_Colse_Click;
            _timer.Tick += _timer_Tick;
            btn_NapTien.Click += btn_NapTien_Click;
            this.Disposed += ucl_Home_Disposed;
             _filex.Click += _filex_Click;
             btn_GuiDo_Khach.Click += btn_GuiDo_Khach_Click;
             _flex_GuiDo.Click += _flex_GuiDo_Click;
        }

        void _flex_GuiDo_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so a count of 1 means there are no data rows.
            if (_flex_GuiDo.Rows.Count == 1) return;
            // Total due is collection amount plus pickup fee, e.g. ThuHo 50,000 + PhiNhan 6,000 =
            // 56,000; PhiNhan already holds the hourly fee computed in load_data_2_filex_NhanDO.
            decimal _sotien = Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ThuHo"]) + Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PhiNhan"]);
            
            if (CmdKEEPS.et_UserLogin.SoDu < _sotien)
            {
                frm_MessageBox _mg = new frm_MessageBox("Thông báo số dư", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                _mg.ShowDialog();
                return;
            }
           
            // Fetches the underlying DataRow by PK_ID rather than relying on the grid row;
            // indexing [0] throws if no row matches.
            DataRow _Row = ((DataTable)(_flex_GuiDo.DataSource)).Select("PK_ID='" + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString() + "'")[0];
            byte[] _SData = new byte[3];

            // MaTu is read as "address-index", e.g. "2-5" gives address 2 and index 5; a value
            // without a dash or above 255 throws.
            byte _IDIndex_Row = Convert.ToByte(_Row["MaTu"].ToString().Split('-')[1]);
            byte _IDAddress = Convert.ToByte(_Row["MaTu"].ToString().Split('-')[0]);
            // The lock is opened first and then its status read back; the database step runs only
            // when both calls return 0 and status byte 0 is 1.
            int _Result = Cmd._epanel.PanelOpenClock(_IDAddress, _IDIndex_Row, ref _SData, CmdKEEPS.et_PortThietBi.ComLock);
            if (_Result == 0)
            {
                _Result = Cmd._epanel.PanelReadClockStatus(_IDAddress, _IDIndex_Row, ref _SData);
                if ((_Result == 0) & (_SData[0].ToString() == "1"))
                {
                    string _Mota = "Tiền thu hộ cho " + _Row["NguoiGui"].ToString();
                    DataEntity _Dt = new DataEntity();
                    _Dt.Add(new Entity("PK_ID", System.Data.DbType.String, _Row["PK_ID"].ToString()));
                    _Dt.Add(new Entity("NoiDung1", System.Data.DbType.String, _Mota));
                    _Mota = "Phí nhận đồ tại " + CmdKEEPS.et_DiemLogin.DiaChi;
                    _Dt.Add(new Entity("NoiDung2", System.Data.DbType.String, _Mota));
                    _Mota = _Row["NguoiNhan"].ToString() + " thu hộ tiền nhờ thu: " + Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ThuHo"]).ToString("N0");
                    _Dt.Add(new Entity("NoiDung3", System.Data.DbType.String, _Mota));
                    _Dt.Add(new Entity("PhiNhan ", System.Data.DbType.Decimal, Convert.ToDecimal(_Row["PhiNhan"])));
                    _Dt.Add(new Entity("FK_NguoiNhan", System.Data.DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    _Dt.Add(new Entity("ThuHo", System.Data.DbType.Decimal, Convert.ToDecimal(_Row["ThuHo"])));
                    // 100 is the success code; only then is the local balance reduced and the
                    // confirmation control shown.
                    if (CmdKEEPS.ObjCmd.ExecuteObj(_Dt, "diem_NhanDoGui") == 100)
                    {
                        CmdKEEPS.et_UserLogin.SoDu -= (Convert.ToDecimal(_Row["PhiNhan"])+Convert.ToDecimal(_Row["ThuHo"]));
                        Welvidor.ThietBi.Control.New.ColseOpen.Box.ThongBaoMoTu_LayDo _ucl = new Welvidor.ThietBi.Control.New.ColseOpen.Box.ThongBaoMoTu_LayDo();
                        _ucl.p_Row = _Row;
                        ((frm_Main)(this.ParentForm)).AddControlToPalen(_ucl, false);

                    }
                }
            }
        }

        void btn_GuiDo_Khach_Click(object sender, EventArgs e)
        {
            ucl_ChoDo _ucl = new GuiDo.ucl_ChoDo();
            ((frm_Main)(this.ParentForm)).AddControlToPalen(_ucl, false);
        }

        void _filex_Click(object sender, EventArgs e)
        {
            if (_filex.Rows.Count == 1) return;
            // PK_ID is kept in a field so the Select filter and the follow-up control use the same
            // id.
            PK_ID = _filex.Rows[_filex.RowSel]["PK_ID"].ToString();
            DataRow[] _rows = ((DataTable)(_filex.DataSource)).Select("PK_ID='" + PK_ID + "'");
            if (_rows.Length == 0) return;
            // Restarts the idle timeout so the 10 second limit counts from this click.
            _date_colse = DateTime.Now;

            if (CmdKEEPS.et_UserLogin.SoDu < Convert.ToDecimal(_rows[0]["SoTien"]))
            {
                frm_MessageBox _mg = new frm_MessageBox("Thông báo số dư", "Số dư của bạn không đủ để thanh toán...!", false);
                _mg.ShowDialog();
                return;
            }
            

            byte[] _SData = new byte[3];
            // MaNgan uses the same "address-index" form as MaTu, e.g. "1-12" gives address 1 and
            // index 12.
            byte _IDIndex_Row = Convert.ToByte(_rows[0]["MaNgan"].ToString().Split('-')[1]);
            byte _IDAddress = Convert.ToByte(_rows[0]["MaNgan"].ToString().Split('-')[0]);
            int _Result = Cmd._epanel.PanelOpenClock(_IDAddress, _IDIndex_Row, ref _SData, CmdKEEPS.et_PortThietBi.ComLock);
            if (_Result == 0)
            {
                _Result = Cmd._epanel.PanelReadClockStatus(_IDAddress, _IDIndex_Row, ref _SData);
                if ((_Result == 0)&(_SData[0].ToString()=="1"))
                {
                    string _Mota = "Lấy đồ tại ngăn tủ " + _rows[0]["NoiDung"].ToString()+", địa chỉ "+CmdKEEPS.et_DiemLogin.DiaChi;
                    DataEntity _Dt = new DataEntity();
                    _Dt.Add(new Entity("PK_ID", System.Data.DbType.String, PK_ID));
                    _Dt.Add(new Entity("NoiDung", System.Data.DbType.String, _Mota));
                    _Dt.Add(new Entity("FK_SaleGiao ", System.Data.DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    // Status 42 is sent, while load_data_2_filex selects only status 41.
                    _Dt.Add(new Entity("TinhTrang", System.Data.DbType.Int32, 42));
                    _Dt.Add(new Entity("FK_NganID", System.Data.DbType.Int32, Convert.ToInt32(_rows[0]["FK_NganID"].ToString())));
                    if (CmdKEEPS.ObjCmd.ExecuteObj(_Dt, "Xuong_GiaoDo_Sale") == 100)
                    {
                        ucl_ThongBaoLayDo _ucl = new ucl_ThongBaoLayDo();
                        _ucl.PK_ID = PK_ID;
                        _ucl._FK_Ngan = _rows[0]["FK_NganID"].ToString();
                        _ucl.FK_ID = _rows[0]["MaNgan"].ToString();
                        _ucl._TenNgan = _rows[0]["NoiDung"].ToString();
                        _ucl.SoTien = Convert.ToDecimal(_rows[0]["SoTien"]);
                        CmdKEEPS.et_UserLogin.SoDu -= _ucl.SoTien;
                        // Stopped before navigating so the idle timeout cannot replace the screen
                        // being shown.
                        _timer.Enabled = false;
                        ((frm_Main)(this.ParentForm)).AddControlToPalen(_ucl, false);

                    }
                    
                }
            }
        }
        private void ucl_Home_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }
        
        private void btn_NapTien_Click(object sender, EventArgs e)
        {
            ((frm_Main)(this.ParentForm)).AddControlToPalen(new uct_NapTien(), false);
        }
        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan _tt = DateTime.Now - _date_colse;
            // Fires once elapsed time exceeds 10 whole seconds: at 10.9 s Seconds is 10 and
            // nothing happens, at 11.0 s it navigates home.
            if ((_tt.Days > 0 | _tt.Hours > 0 | _tt.Minutes>0) | _tt.Seconds>10)
            { 
                // The title refresh below still runs in this tick after the navigation call.
                _timer.Enabled = false;
                ((frm_Main)(this.ParentForm)).AddControlToPalen(new home(), true); 
            }
            try
            {
                btn_GuiDo.Enabled = true;
                // The button is enabled only when no pickup rows are waiting.
                if (_filex.Rows.Count > 1) btn_GuiDo.Enabled = false;
                if (btn_GuiDo.Enabled)
                {
                    lbl_title.Text = "Bạn không còn ngăn tủ chờ lấy đồ..!";
                }
                if (btn_GuiDo.Enabled==false)
                {
                    // Sums SoTien over every row, e.g. two rows of 30,000 and 45,000 give "2 ...
                    // 75,000"; the catch swallows errors such as a null DataSource when no data
                    // was loaded.
                    lbl_title.Text = "Bạn có " + (_filex.Rows.Count -1).ToString() + " ngăn tủ chờ lấy đồ, tổng tiền: " + Convert.ToDecimal(((DataTable)_filex.DataSource).Compute("Sum(SoTien)", "1=1")).ToString("N0");
                }
            }
            catch { }
        }

        private void ucl_Home_Load(object sender, EventArgs e)
        {
            // Both grids are filled before the visibility check below, which depends on the second
            // grid's row count.
            load_data_2_filex();
            load_data_2_filex_NhanDO();
            // With no received items the second grid and its label are hidden and the pickup grid
            // fills the space.
            if (_flex_GuiDo.Rows.Count == 1)
            {
                _flex_GuiDo.Visible = lbl_GuiDo.Visible = false;
                _filex.Dock = DockStyle.Fill;
            }
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
            load_data_2_SOTu();
        }
        private void btn_Colse_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            ((frm_Main)(this.ParentForm)).AddControlToPalen(new home(), true);
        }

        private void btn_GuiDo_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            ((frm_Main)(this.ParentForm)).AddControlToPalen(new ucl_GuiDo(), false);
        }
        private void load_data_2_filex()
        {
            // Selects the user's items at this point with status 41; the ids are concatenated
            // straight into the filter text passed to LOAD_DATA.
            string _condition = " and T_Giat.FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and T_Giat.TinhTrang=41 and T_Giat.FK_UserID='"+ CmdKEEPS.et_UserLogin.PK_ID.ToString() +"'";
            DataSet _dts = LOAD_DATA(_condition, 16);
            if (_dts == null || _dts.Tables.Count == 0) return;
            _filex.DataSource = _dts.Tables[0];
        }
        private void load_data_2_filex_NhanDO()
        {
            string _condition = " and FK_UserNhan='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "' and TinhTrang in ('20','22')";
            DataSet _dts = LOAD_DATA_WEB(_condition, 52);
            // With no rows the label keeps its designer text and the grid keeps only its header
            // row, which makes ucl_Home_Load hide it.
            if (_dts == null || _dts.Tables.Count == 0 || _dts.Tables[0].Rows.Count == 0) return;
            lbl_GuiDo.Text = "Có " + _dts.Tables[0].Rows.Count.ToString() + " ngăn tủ khách gửi đồ cho bạn";
            foreach (DataRow _row1 in _dts.Tables[0].Rows)
            {
                DateTime _now = Convert.ToDateTime(_row1["Now"]);
                DateTime _ngaylap = Convert.ToDateTime(_row1["NgayLap"]);
                TimeSpan _tt = _now - _ngaylap;
                // Hours are rounded half away from zero: 4 h 40 m is 4.67, giving 5; 2 h 30 m is
                // 2.5, giving 3; 2 h 29 m gives 2.
                decimal _hour = Math.Round(Convert.ToDecimal(_tt.TotalHours), 0, MidpointRounding.AwayFromZero);
                // The first two hours are free.
                if (_hour <= 2)
                {
                    _row1["PhiNhan"] = 0;
                    continue;
                }
                // Fee is the stored hourly rate times hours beyond two, e.g. rate 2,000 with 5
                // hours gives 2,000 × 3 = 6,000; the value overwrites PhiNhan in the table that
                // the grid and its click handler read.
                _row1["PhiNhan"] = Math.Round(Convert.ToDecimal(_row1["PhiNhan"]) * Convert.ToDecimal(_hour - 2), 0, MidpointRounding.AwayFromZero);
            }
            _flex_GuiDo.DataSource = _dts.Tables[0];
        }

        

        private void load_data_2_SOTu()
        {
            DataTable _dt = new DataTable();
            _dt.Columns.Add("Text", typeof(string));
            _dt.Columns.Add("Value", typeof(string));
            // Builds 72 entries, "So 1" to "So 72", each with its number as the value.
            for (int i = 1; i < 73; i++)
            {
                DataRow _Row = _dt.NewRow();
                _Row[0] = ("So " + i.ToString());
                _Row[1] = i;
                _dt.Rows.Add(_Row);
            }
            
                cbo_Lock.DisplayMember = "Text";
                cbo_Lock.ValueMember = "Value";
                cbo_Lock.DataSource = _dt;
                cbo_Lock.SelectedIndex = 0;
            

        }

        private void btn_OpenLock_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] _SData = new byte[3];
                byte _IDIndex =Convert.ToByte(cbo_Lock.SelectedValue.ToString());
                byte _IDAddress =1;
                // Entries 0–23 map to address 1 with index equal to the value, 24–47 to address 2
                // with value minus 24, and 48–71 to address 3 with value minus 48; e.g. "So 30" at
                // index 29 gives address 2, index 6.
                if (cbo_Lock.SelectedIndex > 23) { _IDAddress = 2; _IDIndex = Convert.ToByte((Convert.ToInt32(cbo_Lock.SelectedValue.ToString()) - 24).ToString()); }
                if (cbo_Lock.SelectedIndex > 47) { _IDAddress = 3; _IDIndex = Convert.ToByte((Convert.ToInt32(cbo_Lock.SelectedValue.ToString()) - 48).ToString()); }
                int _Result = Cmd._epanel.PanelOpenClock(_IDAddress, _IDIndex, ref _SData, CmdKEEPS.et_PortThietBi.ComLock);
                MessageBox.Show(_Result.ToString()+_SData);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message + Environment.NewLine + cbo_Lock.SelectedValue.ToString());
            }
        }

        private void cbo_Lock_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void fennerelButtonX1_Click(object sender, EventArgs e)
        {
            byte[] _Data = new byte[3];
            // Address is 1 for the first 24 entries and 2 for all others, and the index is the
            // combobox value itself, so "So 30" reads address 2, index 30.
            byte _IDAddress = Convert.ToByte(cbo_Lock.SelectedIndex < 24?1:2);
            byte _IDIndex_Row = Convert.ToByte(cbo_Lock.SelectedValue.ToString());
            MessageBox.Show(Cmd._epanel.PanelReadClockStatus(_IDAddress, _IDIndex_Row, ref _Data).ToString() + " Cod: " + _Data[0].ToString());
        }
    }
}
