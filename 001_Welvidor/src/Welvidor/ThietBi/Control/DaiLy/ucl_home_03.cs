/*
 * Drives a kiosk screen where a logged-in sender picks one of their pending shipments, a
 * compartment size and a compartment, then has the cabinet unlock it and records the deposit. On
 * load the shipment grid and the size grid are filled and a 100 ms timer starts; user actions
 * reset _date_colse, and the timer returns to the home screen once more than 30 seconds pass
 * without one. Clicking a size row fills _flex_Ngan with up to five compartments of that size.
 * Clicking a compartment opens its lock through Cmd._epanel, confirms the lock status, saves
 * through the diem_GuiDo command and passes the shipment row to a notification control. Modal
 * messages pause the timer and restart the idle window when closed.
 */
using TelsaRel;
using static IDE_Web.AppCode.CmdKEEPS;
using dalsaTec.UI;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using IDE_Web.AppCode;
using KEEPING.AppCode;
using TALVONIADataService.DataEngine;
using Welvidor.ThietBi.Control.Box;
using Welvidor.ThietBi.Control.Box.GuiDo;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Welvidor.ThietBi.Control.DaiLy
{
    public partial class ucl_home_03 : ulc_Base
    {
        #region [CODE - Enevt]
        public ucl_home_03()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it attaches handlers to controls that
            // method creates.
            set_event();
        }
       
        private void set_event()
        {
            this.Load += new EventHandler(ucl_home_03_Load);
            this.Disposed += new EventHandler(ucl_ChoDo_Disposed);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_QuayLai.Click += new EventHandler(btn_QuayLai_Click);
            // Both combos are hidden. Picking a shipment row still sets cbo_LoaiNgan, and its
            // change handler reloads the compartment list.
            cbo_LoaiNgan.SelectedValueChanged += new EventHandler(cbo_LoaiNgan_SelectedValueChanged);
            cbo_Ngan.SelectedValueChanged += new EventHandler(cbo_Ngan_SelectedValueChanged);
            _flex_GuiDo.RowColChange += new EventHandler(_flex_GuiDo_RowColChange);
            _timer.Tick += new EventHandler(_timer_Tick);
            // Wired to Click, not RowColChange, so every click reloads compartments, even a click
            // on the row already selected.
            _flex_KichThuc.Click += new EventHandler(_flex_KichThuc_RowColChange);
            _flex_Ngan.Click += new EventHandler(_flex_Ngan_Click);
            btn_NapTIen.Click += new EventHandler(btn_NapTien_Click);
        }
        void btn_NapTien_Click(object sender, EventArgs e)
        {
            uct_NapTien nh = new uct_NapTien();
            // Opens the top-up screen inside the main form's panel. The value 53 is passed through
            // as it stands.
            nh.LOAIPHIEU = 53;
            (this.ParentForm as frm_Main).AddControlToPalen(nh);
            return;
        }
        void _flex_Ngan_Click(object sender, EventArgs e)
        {
            // _flex_Ngan has no fixed rows, so zero rows means no compartment list is loaded.
            if (_flex_Ngan.DataSource == null || _flex_Ngan.Rows.Count == 0)
                return;
            ObjLogDiem _logDiem = new ObjLogDiem();
            // Fees and Zalo come from the selected size row, not from the compartment row.
            decimal Phigiu = System.Convert.ToDecimal(_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiGui"]);

            decimal PhiNhan = System.Convert.ToDecimal(_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiNhan"]);
            string Zalo = System.Convert.ToString(_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["Zalo"]);

            frm_MessageBox frm = null;
            // When the shipment's ChiuPhi is true, both the balance check and the later deduction
            // are skipped. Example: PhiGui 10000, SoDu 8000 and ChiuPhi false shows this message
            // and stops; with ChiuPhi true the flow continues.
            if (!Convert.ToBoolean(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ChiuPhi"]))
                if (Phigiu > et_UserLogin.SoDu)
                {
                    // The timer is off while the dialog is open, so reading time cannot trigger
                    // the return home. The next lines restart the idle window from when the dialog
                    // closes.
                    _timer.Enabled = false;
                    frm = new frm_MessageBox("Gửi đồ cho khách", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                    frm.ShowDialog();
                    _date_colse = DateTime.Now;
                    _timer.Enabled = true;
                    return;
                }
            // Looks up the DataTable row behind the selected grid row by PK_ID and takes the first
            // match. Writing into that row updates the bound table that the notification control
            // later receives.
            DataRow drr = ((DataTable)_flex_GuiDo.DataSource).Select("PK_ID='" + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString() + "'")[0];
            drr["PhiGui"] =Phigiu;
            drr["PhiNhan"] = PhiNhan;
            // The Zalo column exists because load_data_2_filex_NhanDO adds it after binding.
            drr["Zalo"] = Zalo;
            // Three-byte buffer filled by the panel calls. Only data[0] is read, as the lock
            // status.
            byte[] data = new byte[3];
            // MaNgan holds "line-address"; for example "2-15" gives cLine 2 and address 15.
            // byte.Parse throws on a part above 255 or a value without a dash.
            string val = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
            byte address = byte.Parse(val.Split('-')[1]);
            byte cLine = byte.Parse(val.Split('-')[0]);

            // Opens the lock, then reads its status. The compartment counts as opened only when
            // both calls return 0 and data[0] is 1.
            int ck = Cmd._epanel.PanelOpenClock(cLine, address, ref data, et_PortThietBi.ComLock);
            bool mokhoa = false;
            if (ck == 0)
            {

                ck = Cmd._epanel.PanelReadClockStatus(cLine, address, ref data);
                if (ck == 0 && data[0].ToString() == "1")
                {
                    mokhoa = true;
                    TALVONIADataService.DataEngine.DataEntity dr = new DataEntity();
                    dr.Add(new Entity("PK_ID", DbType.String, drr["PK_ID"].ToString()));
                    dr.Add(new Entity("NoiDung1", DbType.String, "Phí gửi đồ cho " + drr["NguoiNhan"].ToString()));
                    dr.Add(new Entity("NoiDung2", DbType.String, et_UserLogin.DienThoai + " gửi đồ tại " + et_DiemLogin.DiaChi + " nhờ thu hộ"));
                    dr.Add(new Entity("PhiGui", DbType.Decimal, Convert.ToDecimal(Phigiu)));
                    dr.Add(new Entity("FK_NguoiGui", DbType.Int32, et_UserLogin.PK_ID));
                    dr.Add(new Entity("FK_Diem", DbType.String, et_DiemLogin.PK_ID.ToString()));
                    dr.Add(new Entity("FK_nganTu", DbType.String, _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString()));
                    // A return of 100 is taken as success; only then is the local balance reduced
                    // and the notification screen shown.
                    if (ObjCmd.ExecuteObj(dr, "diem_GuiDo") == 100)
                    {
                        if (!Convert.ToBoolean(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ChiuPhi"]))
                            et_UserLogin.SoDu -= Convert.ToDecimal(Phigiu);
                        ucl_ThongBaoMoTuGuiDo _thongbao = new ucl_ThongBaoMoTuGuiDo();
                        _thongbao._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        _thongbao.FK_ID = val;
                        _thongbao.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        // Passes the shipment count without the header row; for example, six grid
                        // rows give 5.
                        _thongbao.p_record = _flex_GuiDo.Rows.Count - 1;
                        _thongbao.p_Row = drr;
                        _thongbao.LOAIPHIEU = 51;
                        (this.ParentForm as frm_Main).AddControlToPalen(_thongbao);
                        return;
                    }
                    // Reached when the lock opened but the save failed. It logs the failure and
                    // asks the user to close the compartment. The return below skips the !mokhoa
                    // block, so each failure is logged once.
                    _logDiem.Diem = et_DiemLogin.PK_ID;
                    _logDiem.ID = Guid.NewGuid().ToString();
                    _logDiem.IDPhieu = drr["PK_ID"].ToString();
                    _logDiem.LoaiPhieuID = (int)DIEM_LoaiPhieu.MO_NGAN_TU;
                    _logDiem.NgayTao = DateTime.Now;
                    _logDiem.NoiDung = "Lỗi dữ liệu, không thực hiện dc giao dịch";
                    // Phone numbers are stored Base64-encoded through CreateRequest.Base64Encode.
                    _logDiem.UserIDCreate = CreateRequest.Base64Encode(et_UserLogin.DienThoai.ToString());

                    _logDiem.UserIDRevcie = CreateRequest.Base64Encode(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["NguoiNhan"].ToString());
                    Cmd.LogDem_AddRecord(_logDiem);
                    _timer.Enabled = false;
                    frm = new frm_MessageBox("Thông báo", "Lỗi hệ thống xin vui lòng đóng tủ và thử lại, xin cám ơn!", false);
                    frm.ShowDialog();
                    _date_colse = DateTime.Now;
                    _timer.Enabled = true;
                    return;
                }
            }
            // Reached when the open or status call returns non-zero, or when data[0] is not 1.
            if (!mokhoa)
            {
                _logDiem.Diem = et_DiemLogin.PK_ID;
                _logDiem.ID = Guid.NewGuid().ToString();
                _logDiem.IDPhieu = drr["PK_ID"].ToString();
                _logDiem.LoaiPhieuID = (int)DIEM_LoaiPhieu.MO_NGAN_TU;
                _logDiem.NgayTao = DateTime.Now;
                _logDiem.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được";
                _logDiem.UserIDCreate = CreateRequest.Base64Encode(et_UserLogin.DienThoai.ToString());
                _logDiem.UserIDRevcie = CreateRequest.Base64Encode(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["NguoiNhan"].ToString());
                Cmd.LogDem_AddRecord(_logDiem);
            }
            // This message follows the lock-failure log.
            _timer.Enabled = false;
            frm = new frm_MessageBox("Thông báo", "Ngăn tủ không mở được xin vui lòng chọn ngăn khác!", false);
            frm.ShowDialog();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
           
            // A click counts as activity and restarts the idle window.
            _date_colse = DateTime.Now;
            Load_data_2_cbo_Tu();
        }
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan dd = DateTime.Now - _date_colse;
                // Trips after more than 30 whole seconds. Examples: 45 s gives Seconds 45 and
                // trips; 1 min 5 s trips on Minutes 1; 30.9 s gives Seconds 30 and does not trip.
                if((dd.Days>0||dd.Hours>0||dd.Minutes>0)||dd.Seconds>30)
                {
                    // Disabled before switching screens so later ticks cannot add the home screen
                    // again.
                    _timer.Enabled = false;
                    (this.ParentForm as frm_Main).AddControlToPalen(new home(), true);
                }
            }
            catch { }
        }
        private void _flex_GuiDo_RowColChange(object sender, EventArgs e)
        {
            try
            {
                // Any exception here, such as a missing selection, is swallowed.
                string val = _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["FK_Ngan"].ToString();
                cbo_LoaiNgan.SelectedValue = val;
            }
            catch { }
        }
        private void cbo_Ngan_SelectedValueChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Cancelling goes straight back to the home screen.
        /// </summary>
        private void btn_QuayLai_Click(object sender, EventArgs e)
        {
            (this.ParentForm as frm_Main).AddControlToPalen(new home(), true);
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {

            // One row means only the header row, so there are no shipments.
            if (_flex_GuiDo.Rows.Count == 1) return;
            if (cbo_Ngan.SelectedIndex == -1)
            {
                frm_MessageBox frm = new frm_MessageBox("Gửi đồ cho khách", "Bạn chưa chọn Ngăn tủ!", false);
                frm.ShowDialog();
                return;
            }
            // The fee is read from cbo_LoaiNgan's table at its SelectedIndex.
            decimal Phigiu = Convert.ToDecimal(((DataTable)cbo_LoaiNgan.DataSource).Rows[cbo_LoaiNgan.SelectedIndex]["PhiGui"]);
            if (Phigiu > et_UserLogin.SoDu)
            {
                frm_MessageBox frm = new frm_MessageBox("Gửi đồ cho khách", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                frm.ShowDialog();
                return;
            }

            DataRow drr = ((DataTable)_flex_GuiDo.DataSource).Select("PK_ID='" + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString() + "'")[0];
            drr["PhiGui"] = ((DataTable)cbo_LoaiNgan.DataSource).Rows[cbo_LoaiNgan.SelectedIndex]["PhiGui"];
            byte[] data = new byte[3];
            string val = ((DataTable)cbo_Ngan.DataSource).Rows[cbo_Ngan.SelectedIndex]["MaNgan"].ToString();
            byte address = byte.Parse(val.Split('-')[1]);
            byte cLine = byte.Parse(val.Split('-')[0]);
           
            // Uses the same open-then-read-status sequence as _flex_Ngan_Click. If either step
            // fails, this method shows nothing and logs nothing.
            int ck = Cmd._epanel.PanelOpenClock(cLine, address, ref data, et_PortThietBi.ComLock);
            if (ck == 0)
            {
              
                ck = Cmd._epanel.PanelReadClockStatus(cLine, address, ref data);
                if (ck == 0 && data[0].ToString() == "1")
                {
                    DataEntity dr = new DataEntity();
                    dr.Add(new Entity("PK_ID", DbType.String, drr["PK_ID"].ToString()));
                    dr.Add(new Entity("NoiDung1", DbType.String, "Phí gửi đồ cho " + drr["NguoiNhan"].ToString()));
                    dr.Add(new Entity("NoiDung2", DbType.String, et_UserLogin.DienThoai + " gửi đồ tại " + et_DiemLogin.DiaChi + " nhờ thu hộ"));
                    dr.Add(new Entity("PhiGui", DbType.Decimal, Convert.ToDecimal(drr["PhiGui"])));
                    dr.Add(new Entity("FK_NguoiGui", DbType.Int32, et_UserLogin.PK_ID));
                    dr.Add(new Entity("FK_Diem", DbType.String, et_DiemLogin.PK_ID.ToString()));
                    dr.Add(new Entity("FK_nganTu", DbType.String, cbo_Ngan.SelectedValue.ToString()));
                    if (ObjCmd.ExecuteObj(dr, "diem_GuiDo") == 100)
                    {
                       
                        // Here the fee is deducted whatever ChiuPhi holds.
                        et_UserLogin.SoDu -= Convert.ToDecimal(drr["PhiGui"]);
                        ucl_ThongBaoMoTuGuiDo _thongbao = new ucl_ThongBaoMoTuGuiDo();
                        _thongbao._TenNgan = cbo_Ngan.Text;
                        _thongbao.FK_ID = ((DataTable)cbo_Ngan.DataSource).Rows[cbo_Ngan.SelectedIndex]["MaNgan"].ToString();
                        _thongbao.PK_ID = cbo_Ngan.SelectedValue.ToString();
                        _thongbao.p_record = _flex_GuiDo.Rows.Count - 1;
                        _thongbao.p_Row = drr;
                        _thongbao.LOAIPHIEU = 51;
                        (this.ParentForm as frm_Main).AddControlToPalen(_thongbao);
                    }

                }
            }
        }
        private void cbo_LoaiNgan_SelectedValueChanged(object sender, EventArgs e)
        {
            Load_data_2_cbo_Tu();

            // Reset after the reload, so the reload time does not count as idle.
            _date_colse = DateTime.Now;
        }
        #endregion

        #region [Load data - Data]
        /// <summary>
        /// Drives the idle return to the home screen. Its interval is set in the Load handler.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Time of the last user action or closed dialog; the idle check measures from it.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        private void ucl_home_03_Load(object sender, EventArgs e)
        {
            _flex_KichThuc.SelectionMode = SelectionModeEnum.Default;
            load_data_2_filex_NhanDO();
            load_data_2_KichThuoc();
            // The timer starts and _date_colse resets only after both grids load, so loading time
            // is not counted as idle.
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }
        private void ucl_ChoDo_Disposed(object sender, EventArgs e)
        {
            // Stopping the timer keeps it from navigating after this control is disposed.
            _timer.Enabled = false;
        }
        private void load_data_2_KichThuoc()
        {
            cbo_LoaiNgan.Text = "";
            // A WHERE fragment that limits the grid to three fixed type IDs, ordered by PK_ID.
            string _where = " and PK_ID in (16,17,18)  order by PK_ID";
            string fieldname = "PK_ID,Ten1,PhiGui,PhiNhan,Zalo";
            DataSet ds = TSTCmd.GetListDataSet(_where, fieldname);
            // On a null or empty result the grid keeps its previous contents.
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_KichThuc.DataSource = ds.Tables[0];
            // Preselects the size matching the selected shipment's FK_Ngan. The loop starts at 1
            // to skip the header row.
            if (_flex_GuiDo.Rows.Count > 1)
            {
                for (int i = 1; i < _flex_KichThuc.Rows.Count; i++)
                {
                    if (_flex_KichThuc.Rows[i]["PK_ID"].ToString() == _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["FK_Ngan"].ToString())
                    {
                        _flex_KichThuc.Select(i, 0);
                        break;
                    }
                }
            }
            cbo_LoaiNgan.Visible = false;
        }
        private void Load_data_2_cbo_Tu()
        {
            // Clears the hidden combo first. On an early return or an exception, _flex_Ngan keeps
            // its earlier list.
            cbo_Ngan.DataSource = null;
            cbo_Ngan.Text = "";
            if (_flex_KichThuc.Rows.Count == 1) return;

            try
            {
                // Filters for compartments at the logged-in point, in the DongKhoa lock state and
                // Moi condition, and of the size selected in _flex_KichThuc.
                string _whereT = " and FK_DiemID='" + et_DiemLogin.PK_ID.ToString() + "' and Khoa='" + ((int)KhoaNgan.DongKhoa).ToString() + "' and TinhTrang='" + ((int)TinhTrangNgan.Moi).ToString()
                    + "' and LoaiNgan='" + _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString() + "' order by MaNgan";
                // "top 5" sits in the field list, so at most five compartments return, ordered by
                // MaNgan.
                string fieldnameT = " top 5 PK_ID,MaNgan,NoiDung";
                DataSet dsT = Diem_nganCmd.GetListDataSet(_whereT, fieldnameT);
                if (dsT == null || dsT.Tables.Count == 0) return;
                _flex_Ngan.DataSource = dsT.Tables[0];
                cbo_Ngan.Visible = false;
            }
            catch { }
        }
        private void load_data_2_filex_NhanDO()
        {
            // Selects shipments sent by the logged-in user at this point whose TinhTrang is 3.
            string _where = " and FK_UserGui='" + et_UserLogin.PK_ID.ToString() + "' and TinhTrang='3' and FK_DiemID='" + et_DiemLogin.PK_ID.ToString() + "'";
            DataSet ds = LOAD_DATA_WEB(_where, (int)REPORT_CODE.SO_LUONG_NGAN_GUI_DO);
            if (ds == null || ds.Tables.Count == 0) return;
            // The title shows the number of rows returned.
            lbl_title_01.Text = "QUÝ KHÁCH CÓ " + ds.Tables[0].Rows.Count.ToString() + " ĐƠN HÀNG GỬI CHO KHÁCH";
            _flex_GuiDo.DataSource = ds.Tables[0];
            // Zalo is added after binding so that _flex_Ngan_Click can write the chosen size's
            // Zalo value into the shipment row.
            ds.Tables[0].Columns.Add("Zalo", typeof(string));
        }
        #endregion
    }
}
