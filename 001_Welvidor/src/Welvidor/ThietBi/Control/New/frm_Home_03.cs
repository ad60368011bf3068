/*
 * Runs a kiosk screen where a logged-in sender picks one of their pending orders, a compartment
 * size and a free compartment, and then drops the item into a locker. The load step fills the
 * order grid first, then the size grid, which preselects the size matching the chosen order.
 * Clicking a size reloads up to five free compartments of that size. Clicking a compartment checks
 * the balance, opens the lock through the panel driver, records the drop and removes the used
 * rows. A timer disposes the form once more than 30 seconds pass without activity, and every
 * handler that counts as activity resets `_date_colse`.
 */
using System.Windows.Forms;
using dalsaTec.UI;
using IDE_Web.AppCode;
using KEEPING.AppCode;
using System;

namespace Welvidor.ThietBi.Control.New
{
    public partial class frm_Home_03 : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Idle watchdog: `_timer_Tick` compares the current time against `_date_colse` on each
        /// tick and disposes the form when the limit is exceeded.
        /// </summary>
        System.Windows.Forms.Timer _timer = new Timer();
        /// <summary>
        /// Time of the last user activity. Handlers reset it so the idle limit is measured from the
        /// latest action.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        public frm_Home_03()
        {
            // Must run before `set_event`, because the handlers are attached to controls this call
            // creates.
            InitializeComponent();
            set_event();
        }
        private void set_event()
        {
            this.Load += ucl_home_03_Load;
            this.Disposed += ucl_ChoDo_Disposed;
            btn_QuayLai.Click += btn_QuayLai_Click;

            cbo_LoaiNgan.SelectedValueChanged += cbo_LoaiNgan_SelectedValueChanged;
            cbo_Ngan.SelectedValueChanged += cbo_Ngan_SelectedValueChanged;
            _flex_GuiDo.RowColChange += _flex_GuiDo_RowColChange;

            _timer.Tick += _timer_Tick;
            _flex_KichThuc.Click += _flex_KichThuc_RowColChange;
            _flex_Ngan.Click += _flex_Ngan_Click;
            btn_NapTIen.Click += btn_NapTien_Click;
        }
        /// <summary>
        /// Hides this form while the top-up dialog is modal, then refreshes the header so the
        /// balance shown reflects any change made there.
        /// </summary>
        private void btn_NapTien_Click(object sender, EventArgs e)
        {
            frm_NapTien _form = new frm_NapTien();
            _form.LOAIPHIEU = 53;
            // Pausing the timer keeps the idle check from disposing the form while the dialog is
            // open. The idle clock restarts after it closes.
            _timer.Enabled = false;
            this.Hide();
            _form.ShowDialog(this);
            this.Show();
            Set_Titel();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;            
        }

        private void _flex_Ngan_Click(object sender, EventArgs e)
        {
            // No compartment loaded for the chosen size, or no order, means there is nothing to open.
            if (_flex_Ngan.DataSource == null || _flex_Ngan.Rows.Count == 0 || _flex_GuiDo.Rows.Count <= 1) return;
            // Filled and sent only on a failure path, as a log entry.
            ObjLogDiem objLogDiem = new ObjLogDiem();
            // Fees and the Zalo value come from the currently selected size row, not from the
            // compartment row.
            decimal _phiGui = Convert.ToDecimal(_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiGui"]);
            decimal _phiNhan = Convert.ToDecimal(_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiNhan"]);
            string  _zalo     = Convert.ToString(_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["Zalo"]);
            #region Kiểm tra Số dư tài khoản thanh toán
            frm_MessageBox tb;
            // The balance is checked only when the order's `ChiuPhi` flag is false. Otherwise the
            // fee is not charged to the sender here.
            if (!Convert.ToBoolean(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ChiuPhi"]))
                if (_phiGui > CmdKEEPS.et_UserLogin.SoDu)
                {
                    _timer.Enabled = false;
                    tb = new frm_MessageBox("Gửi đồ cho khách", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                    tb.ShowDialog();
                    _date_colse = DateTime.Now;
                    _timer.Enabled = true;
                    return;
                }
            #endregion
            // Finds the backing `DataTable` row by `PK_ID` so later writes reach the data, not
            // just the grid cells. Throws if no row matches.
            var _row = ((System.Data.DataTable)_flex_GuiDo.DataSource).Select("PK_ID='" + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString() + "'")[0];
            _row["PhiGui"] = _phiGui;
            _row["PhiNhan"] = _phiNhan;
            // Writing to this column relies on `load_data_2_filex_NhanDO` having added a `Zalo`
            // column to the table.
            _row["Zalo"] = _zalo;

            #region Write Clock
            byte[] bytStaClock = new byte[3];
            // `MaNgan` holds two numbers joined by a dash. For example, "3-12" gives `_comAdd` 3
            // and `_mdrq` 12. A value without a dash, or with parts outside 0–255, throws here.
            string _MaNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
            byte _mdrq = Convert.ToByte(_MaNgan.Split(new char[] { '-' })[1]);
            byte _comAdd = Convert.ToByte(_MaNgan.Split(new char[] { '-' })[0]);
            int k = Cmd._epanel.PanelOpenClock(_comAdd, _mdrq, ref bytStaClock, CmdKEEPS.et_PortThietBi.ComLock);
            bool _TinhTrang = false;
            // The lock counts as opened only when both driver calls return 0 and the first status
            // byte equals 1. `_TinhTrang` records that outcome.
            if (k == 0)
            {
                k = Cmd._epanel.PanelReadClockStatus(_comAdd, _mdrq, ref bytStaClock);
                if (k == 0 & bytStaClock[0].ToString() == "1")
                {
                    _TinhTrang = true;
                    TALVONIADataService.DataEngine.DataEntity entity = new TALVONIADataService.DataEngine.DataEntity();
                    entity.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, _row["PK_ID"].ToString()));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("NoiDung1", System.Data.DbType.String, "Phí gửi đồ cho " + _row["NguoiNhan"].ToString()));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("NoiDung2", System.Data.DbType.String, CmdKEEPS.et_UserLogin.DienThoai + " gửi đồ tại " + CmdKEEPS.et_DiemLogin.DiaChi + " nhờ thu hộ"));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("PhiGui", System.Data.DbType.Decimal, Convert.ToDecimal(_phiGui)));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("FK_NguoiGui", System.Data.DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("FK_Diem", System.Data.DbType.String, CmdKEEPS.et_DiemLogin.PK_ID.ToString()));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("FK_nganTu", System.Data.DbType.String, _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString()));
                    // Only a return value of 100 is treated as success. Any other value falls
                    // through to the logging path below.
                    if (CmdKEEPS.ObjCmd.ExecuteObj(entity, "diem_GuiDo") == 100)
                    {
                        // Deducts from the in-memory balance only, and only when the sender bears
                        // the fee, mirroring the earlier balance check.
                        if (!Convert.ToBoolean(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ChiuPhi"]))
                            CmdKEEPS.et_UserLogin.SoDu -=  Convert.ToDecimal(_phiGui);

                        ColseOpen.Box.frm_ThongBaoMoTuGuiDo _frmTB = new ColseOpen.Box.frm_ThongBaoMoTuGuiDo();
                        _frmTB._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        _frmTB.FK_ID = _MaNgan;
                        _frmTB.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        // Passes the number of orders shown before removal, excluding the header
                        // row.
                        _frmTB.p_record = _flex_GuiDo.Rows.Count - 1;
                        _frmTB.p_Row = _row;
                        _frmTB.LOAIPHIEU = 51;
                        _timer.Enabled = false;
                        this.Hide();
                        _frmTB.ShowDialog(this);
                        // Both the used order and the used compartment are removed so they cannot
                        // be picked again.
                        _flex_GuiDo.Rows.Remove(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]);
                        _flex_Ngan.Rows.Remove(_flex_Ngan.Rows[_flex_Ngan.RowSel]);
                        // With only the header row left, the idle clock is not reset, so the timer
                        // may close the form soon after it is shown again.
                        if (_flex_GuiDo.Rows.Count > 1) _date_colse = DateTime.Now;
                        _timer.Enabled = true;
                        this.Show();
                        Set_Titel();
                        return;
                    }
                    // Reached when the lock opened but the record was not stored. The failure is
                    // logged with phone and receiver encoded through `Base64Encode`.
                    objLogDiem.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                    objLogDiem.ID = Guid.NewGuid().ToString();
                    objLogDiem.IDPhieu = _row["PK_ID"].ToString();
                    objLogDiem.LoaiPhieuID = 20;
                    objLogDiem.NgayTao = DateTime.Now;
                    objLogDiem.NoiDung = "Lỗi dữ liệu, không thực hiện dc giao dịch";
                    objLogDiem.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                    objLogDiem.UserIDRevcie = CreateRequest.Base64Encode(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["NguoiNhan"].ToString());
                    Cmd.LogDem_AddRecord(objLogDiem);
                    _timer.Enabled = false;
                    tb = new frm_MessageBox("Thông báo", "Lỗi hệ thống xin vui lòng đóng tủ và thử lại, xin cám ơn!", false);
                    tb.ShowDialog();
                    _date_colse = DateTime.Now;
                    _timer.Enabled = true;
                    return;
                }
            }

            // báo khách hàng chọn ngăn khác
            if (!_TinhTrang)
            {
                // Reached when the lock did not open or report status 1. This logs which
                // compartment failed before asking the user to pick another.
                objLogDiem.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                objLogDiem.ID = Guid.NewGuid().ToString();
                objLogDiem.IDPhieu = _row["PK_ID"].ToString();
                objLogDiem.LoaiPhieuID = 20;
                objLogDiem.NgayTao = DateTime.Now;
                objLogDiem.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được";
                objLogDiem.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                objLogDiem.UserIDRevcie = CreateRequest.Base64Encode(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["NguoiNhan"].ToString());
                Cmd.LogDem_AddRecord(objLogDiem);
            }
            #region lỗi dữ liệu
            // Only the lock-failure path reaches this message, because both success and
            // record-failure paths return earlier.
            _timer.Enabled = false;
            tb = new frm_MessageBox("Thông báo", "Ngăn tủ không mở được xin vui lòng chọn ngăn khác!", false);
            tb.ShowDialog();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
            #endregion
            #endregion
        }

        /// <summary>
        /// Wired to the size grid's `Click`, so each click on a size counts as activity and reloads
        /// its compartments.
        /// </summary>
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            Load_data_2_cbo_Tu();
        }

        /// <summary>
        /// With a 100 ms interval, this runs about ten times a second. Any exception is swallowed,
        /// so a failed check simply waits for the next tick.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan d = DateTime.Now - _date_colse;
                // Combined, this means more than 30 whole seconds have elapsed. For example, 30.9
                // s has `Seconds` 30 and stays open, while 31 s or 1 min 5 s closes.
                if (d.Days > 0 || d.Hours > 0 || d.Minutes > 0 || d.Seconds > 30)
                {
                    _timer.Enabled = false;
                    this.Dispose();
                } 
            }
            catch { }
        }

        /// <summary>
        /// Keeps the size combo in step with the selected order's `FK_Ngan`. Errors, such as a
        /// missing column before data loads, are ignored.
        /// </summary>
        private void _flex_GuiDo_RowColChange(object sender, EventArgs e)
        {
            try
            {
                string _FK_ID = _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["FK_Ngan"].ToString();
                cbo_LoaiNgan.SelectedValue = _FK_ID;
            }
            catch { }
        }

        private void cbo_Ngan_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposing the form also fires `ucl_ChoDo_Disposed`, which stops the timer.
        /// </summary>
        private void btn_QuayLai_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Variant of the drop flow driven by the two combos instead of the grids. It takes the fee
        /// from the size combo's table and always checks and deducts it without reading `ChiuPhi`.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (_flex_GuiDo.Rows.Count == 1) return;
            // kiểm tra ngăn tủ
            if (cbo_Ngan.SelectedIndex == -1)
            {
                frm_MessageBox tb = new frm_MessageBox("Gửi đồ cho khách", "Bạn chưa chọn Ngăn tủ!", false);
                tb.ShowDialog();
                return;
            }

            #region Phí
            // Assumes the size combo is bound to a `DataTable` and has a selection. A
            // `SelectedIndex` of -1 throws here.
            decimal _PhiGui_ = Convert.ToDecimal(((System.Data.DataTable)cbo_LoaiNgan.DataSource).Rows[cbo_LoaiNgan.SelectedIndex]["PhiGui"]);
            #endregion
            #region Kiểm tra Số dư tài khoản thanh toán
            if (_PhiGui_ > CmdKEEPS.et_UserLogin.SoDu)
            {
                frm_MessageBox tb = new frm_MessageBox("Gửi đồ cho khách", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                tb.ShowDialog();
                return;
            }
            #endregion

            var _row = ((System.Data.DataTable)_flex_GuiDo.DataSource).Select("PK_ID='" + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString() + "'")[0];
            _row["PhiGui"] = ((System.Data.DataTable)cbo_LoaiNgan.DataSource).Rows[cbo_LoaiNgan.SelectedIndex]["PhiGui"];
            
            #region Write Clock
            byte[] bytStaClock = new byte[3];
            string _MaNgan = ((System.Data.DataTable)cbo_Ngan.DataSource).Rows[cbo_Ngan.SelectedIndex]["MaNgan"].ToString();
            byte _mdrq = Convert.ToByte(_MaNgan.Split(new char[] { '-' })[1]);
            byte _comAdd = Convert.ToByte(_MaNgan.Split(new char[] { '-' })[0]);
            int k = Cmd._epanel.PanelOpenClock(_comAdd, _mdrq, ref bytStaClock, CmdKEEPS.et_PortThietBi.ComLock);
            if (k == 0)
            {
                k = Cmd._epanel.PanelReadClockStatus(_comAdd, _mdrq, ref bytStaClock);
                if (k == 0 & bytStaClock[0].ToString() == "1")
                {
                    TALVONIADataService.DataEngine.DataEntity entity = new TALVONIADataService.DataEngine.DataEntity();
                    entity.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, _row["PK_ID"].ToString()));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("NoiDung1", System.Data.DbType.String, "Phí gửi đồ cho " + _row["NguoiNhan"].ToString()));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("NoiDung2", System.Data.DbType.String, CmdKEEPS.et_UserLogin.DienThoai + " gửi đồ tại " + CmdKEEPS.et_DiemLogin.DiaChi + " nhờ thu hộ"));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("PhiGui", System.Data.DbType.Decimal, Convert.ToDecimal(_row["PhiGui"])));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("FK_NguoiGui", System.Data.DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("FK_Diem", System.Data.DbType.String, CmdKEEPS.et_DiemLogin.PK_ID.ToString()));
                    entity.Add(new TALVONIADataService.DataEngine.Entity("FK_nganTu", System.Data.DbType.String, cbo_Ngan.SelectedValue.ToString()));
                    if (CmdKEEPS.ObjCmd.ExecuteObj(entity, "diem_GuiDo") == 100)
                    {
                        // Balance is changed only after the record call returns 100. No message or
                        // log is produced on any failure in this method.
                        CmdKEEPS.et_UserLogin.SoDu -= Convert.ToDecimal(_row["PhiGui"]);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Reloads compartments for the newly chosen size and counts the change as activity.
        /// </summary>
        private void cbo_LoaiNgan_SelectedValueChanged(object sender, EventArgs e)
        {
            Load_data_2_cbo_Tu();
            _date_colse = DateTime.Now;
        }

        private void ucl_home_03_Load(object sender, EventArgs e)
        {
            Set_Titel();
            _flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            // Orders are loaded before sizes because `load_data_2_KichThuoc` reads the selected
            // order to preselect its size.
            load_data_2_filex_NhanDO();
            load_data_2_KichThuoc();
            _timer.Enabled = true;
            // The timer starts before its interval is set. The idle clock is reset last so the
            // 30-second limit counts from the end of loading.
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }
        /// <summary>
        /// Stops the watchdog so no further ticks try to dispose an already disposed form.
        /// </summary>
        private void ucl_ChoDo_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }
        private void load_data_2_KichThuoc()
        {
            cbo_LoaiNgan.Text = "";
            #region tạo kích thước
            // Filter and column list passed to `GetListDataSet`. Only sizes with these three ids
            // are listed, ordered by `PK_ID`.
            string str = " and PK_ID in (16,17,18)  order by PK_ID";
            string str1 = "PK_ID,Ten1,PhiGui,PhiNhan,Zalo";
            System.Data.DataSet ds = CmdKEEPS.TSTCmd.GetListDataSet(str, str1);
            // On no result, the size grid keeps whatever it had and the later selection step is
            // skipped.
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_KichThuc.DataSource = ds.Tables[0];
            // Scanning starts at 1 because row 0 of this grid is the header. The first size whose
            // `PK_ID` equals the order's `FK_Ngan` is selected.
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
            #endregion
        }
        /// <summary>
        /// Replaces the compartment grid with the free compartments of the selected size at the
        /// current point.
        /// </summary>
        private void Load_data_2_cbo_Tu()
        {
            cbo_Ngan.DataSource = null;
            cbo_Ngan.Text = "";
            #region Tủ
            // A count of 1 means only the header row, so there is no size to query.
            if (_flex_KichThuc.Rows.Count == 1) return;
            try
            {
                // The `top 5` column list limits results to at most five compartments, ordered by
                // `MaNgan`.
                string st = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and Khoa='2' and TinhTrang='10' and LoaiNgan='" + _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString() + "' order by MaNgan";
                string str = " top 5 PK_ID,MaNgan,NoiDung";
                System.Data.DataSet ds = CmdKEEPS.Diem_nganCmd.GetListDataSet(st, str);
                if (ds == null || ds.Tables.Count == 0) return;
                // The grid is replaced only on success. After an early return or a swallowed
                // exception, it keeps its earlier rows.
                _flex_Ngan.DataSource = ds.Tables[0];
                cbo_Ngan.Visible = false;
            }
            catch 
            {
            }
            #endregion            
        }
        /// <summary>
        /// Loads this sender's orders at the current point with `TinhTrang` 3, and shows their
        /// count in the title.
        /// </summary>
        private void load_data_2_filex_NhanDO()
        {
            string s = " and FK_UserGui='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "' and TinhTrang='3' and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "'";
            System.Data.DataSet ds = LOAD_DATA_WEB(s, 52);
            if (ds == null || ds.Tables.Count == 0) return;
            lbl_title_01.Text = "QUÝ KHÁCH CÓ " + ds.Tables[0].Rows.Count.ToString() + " ĐƠN HÀNG GỬI CHO KHÁCH";
            _flex_GuiDo.DataSource = ds.Tables[0];
            // Adds the `Zalo` column after binding, so `_flex_Ngan_Click` can store the chosen
            // size's value in each order row.
            ds.Tables[0].Columns.Add("Zalo", typeof(string));
        }
        /// <summary>
        /// Refreshes the header and footer labels from the shared login objects. Called on load and
        /// after each dialog returns.
        /// </summary>
        private void Set_Titel()
        {
            // Without a logged-in user, the form disposes itself instead of showing empty labels.
            if (CmdKEEPS.et_UserLogin == null) { this.Dispose(); return; }
            lbl_User.Text     = CmdKEEPS.et_UserLogin.TenGoi;            
            // `N0` formats with group separators and no decimals under the current culture. For
            // example, 50000 becomes "50,000" with an English culture.
            lbl_SoDu.Text     = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text   = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text= "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text     = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
