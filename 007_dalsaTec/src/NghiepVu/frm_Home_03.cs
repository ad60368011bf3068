/*
 * Lets the logged-in user drop off one of their pending outgoing orders: pick the order, a
 * compartment size and a free compartment, then the code opens that compartment's lock and records
 * the drop-off. On load it fills the header labels, the orders grid and the size grid. Clicking a
 * size fills _flex_Ngan with up to five free compartments. Clicking a compartment checks the
 * balance, opens and verifies the lock, runs "diem_GuiDo", deducts the fee and removes the used
 * rows. A 100 ms timer disposes the form once _date_colse is about 31 seconds old. Handlers reset
 * _date_colse on activity and stop the timer while a modal dialog is open.
 */
using IDE_Web.AppCode;
using TALVONIADataService;
using TALVONIADataService.DataEngine;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dalsaTec.AppCode;
using dalsaTec.Base;
using dalsaTec.UI;

namespace dalsaTec.NghiepVu
{
    public partial class frm_Home_03 : frm_Talmevia
    {
        /// <summary>
        /// Time of the last user activity or dialog close; _timer_Tick measures idleness from it.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        Timer _timer = new Timer();
        public frm_Home_03()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent so every control they reference
            // already exists.
            set_event();
        }
        private void set_event()
        {
            this.Load += new EventHandler(ucl_home_03_Load);
            this.Disposed += new EventHandler(ucl_ChoDo_Disposed);
            this.btn_QuayLai.Click += new EventHandler(btn_QuayLai_Click);
            this.cbo_LoaiNgan.SelectedValueChanged += new EventHandler(cbo_LoaiNgan_SelectedValueChanged);
            this.cbo_Ngan.SelectedValueChanged += cbo_Ngan_SelectedValueChanged;
            this._flex_GuiDo.RowColChange += _flex_GuiDo_RowColChange;
            _timer.Tick += _timer_Tick;
            this._flex_KichThuc.Click += _flex_KichThuc_RowColChange;
            this._flex_Ngan.Click += _flex_Ngan_Click;
            this.btn_NapTIen.Click += btn_NapTien_Click;
        }

        private void btn_NapTien_Click(object sender, EventArgs e)
        {
            // Top-up form; the idle timer is stopped and this form hidden while it runs modally.
            // Afterwards Set_Titel refreshes the balance label, and the idle clock restarts from
            // now.
            frm_NapTien _frm_NapTien = new frm_NapTien(); _frm_NapTien.LOAIPHIEU = (int)LOAI_PHIEU.THANH_TOAN;
            _timer.Enabled = false;
            this.Hide();
            _frm_NapTien.ShowDialog(this);
            Set_Titel();
            this.Show();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        private void _flex_Ngan_Click(object sender, EventArgs e)
        {
            // Needs a loaded compartment list and a real order row; row 0 of _flex_GuiDo is the
            // fixed header, so RowSel must be at least 1.
            if (_flex_Ngan.DataSource == null || _flex_Ngan.Rows.Count == 0)
                return;
            if (_flex_GuiDo.Rows.Count <= 1 || _flex_GuiDo.RowSel < 1)
                return;
            ObjLogDiem _objLog = new ObjLogDiem();
            // Fees and Zalo come from the currently selected size row, not from the order.
            decimal _PhiGui = Convert.ToDecimal(_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiGui"]);
            decimal _PhiNhan = Convert.ToDecimal(_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiNhan"]);
            string _Zalo = Convert.ToString(_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["Zalo"]);
            frm_MessageBox _frm;
            // The balance check runs only when the order's ChiuPhi flag is false. For example, a
            // fee of 20,000 against SoDu 15,000 stops here with the top-up prompt.
            if (!Convert.ToBoolean(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ChiuPhi"]))
                if (_PhiGui > CmdKEEPS.et_UserLogin.SoDu)
                {
                    _timer.Enabled = false;
                    _frm = new frm_MessageBox("Gửi đồ cho khách", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!");
                    _frm.ShowDialog();
                    _date_colse = DateTime.Now;
                    _timer.Enabled = true;
                    return;
                }
            // Looks up the order's backing DataRow by PK_ID so the fee and Zalo values are written
            // to the bound table. The Zalo column exists because load_data_2_filex_NhanDO adds it.
            DataRow _dr = ((DataTable)_flex_GuiDo.DataSource).Select("PK_ID='" + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString() + "'")[0];

            _dr["PhiGui"] = _PhiGui;
            _dr["PhiNhan"] = _PhiNhan;
            _dr["Zalo"] = _Zalo;
            byte[] _madp = new byte[3];
            // MaNgan is read as "<number>-<cabinet>": "3-12" gives _So 3 and _Tu 12. Each part
            // must parse to a byte (0–255), or Convert.ToByte throws.
            string _MaNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
            byte _Tu = Convert.ToByte(_MaNgan.Split('-')[1]);
            byte _So = Convert.ToByte(_MaNgan.Split('-')[0]);
            // A result of 0 means the open command was accepted. The lock is then re-read, and
            // only a first status byte of 1 counts as open.
            int _kq = Cmd._epanel.PanelOpenClock(_So, _Tu, ref _madp, CmdKEEPS.et_PortThietBi.ComLock);
            bool _IsCode = false;
            if (_kq == 0)
            {
                _kq = Cmd._epanel.PanelReadClockStatus(_So, _Tu, ref _madp);
                if (_kq == 0 && _madp[0].ToString() == "1")
                {
                    _IsCode = true;
                    DataEntity en = new DataEntity();
                    en.Add(new Entity("PK_ID", DbType.String, _dr["PK_ID"].ToString()));
                    en.Add(new Entity("NoiDung1", DbType.String, "Phí gửi đồ cho " + _dr["NguoiNhan"].ToString()));
                    en.Add(new Entity("NoiDung2", DbType.String, CmdKEEPS.et_UserLogin.DienThoai + " gửi đồ tại " + CmdKEEPS.et_DiemLogin.DiaChi + " nhờ thu hộ"));
                    en.Add(new Entity("PhiGui", DbType.Decimal, Convert.ToDecimal(_PhiGui)));
                    en.Add(new Entity("FK_NguoiGui", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    en.Add(new Entity("FK_Diem", DbType.String, CmdKEEPS.et_DiemLogin.PK_ID.ToString()));
                    en.Add(new Entity("FK_nganTu", DbType.String, _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString()));

                    // Return code 100 from the "diem_GuiDo" call is treated as success; any other
                    // value falls through to the error log below.
                    if (CmdKEEPS.ObjCmd.ExecuteObj(en, "diem_GuiDo") == 100)
                    {
                        // The fee is deducted locally only when ChiuPhi is false, mirroring the
                        // balance check above.
                        if (!Convert.ToBoolean(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ChiuPhi"]))
                            CmdKEEPS.et_UserLogin.SoDu -= Convert.ToDecimal(_PhiGui); 
                        ColseOpen.Box.frm_ThongBaoMoTuGuiDo _frmThongBao = new ColseOpen.Box.frm_ThongBaoMoTuGuiDo();
                        _frmThongBao._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        _frmThongBao.FK_ID = _MaNgan;
                        _frmThongBao.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        _frmThongBao.p_record = _flex_GuiDo.Rows.Count - 1;
                        _frmThongBao.p_Row = _dr;
                        _frmThongBao.LOAIPHIEU = (int)LOAI_PHIEU.QUETMA_QUAY;
                        _timer.Enabled = false;
                        this.Hide();
                        _frmThongBao.ShowDialog(this);
                        // The order and compartment rows are removed only after the notice dialog
                        // closes, so the notice still sees them through RowSel.
                        _flex_GuiDo.Rows.Remove(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]);
                        _flex_Ngan.Rows.Remove(_flex_Ngan.Rows[_flex_Ngan.RowSel]);
                        // When no orders remain, _date_colse keeps its earlier value, so the idle
                        // timer can close the form on its next tick.
                        if (_flex_GuiDo.Rows.Count > 1)
                            _date_colse = DateTime.Now;
                        _timer.Enabled = true;
                        this.Show();
                        Set_Titel();
                        return;
                    }
                    // Reached when the lock opened but the database call failed: an entry with
                    // LoaiPhieuID 20 is logged, with both phone/recipient ids Base64-encoded, and
                    // the user is told to close the compartment. The return skips the "not opened"
                    // path below.
                    _objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                    _objLog.ID = Guid.NewGuid().ToString();
                    _objLog.IDPhieu = _dr["PK_ID"].ToString();
                    _objLog.LoaiPhieuID = 20;
                    _objLog.NgayTao = DateTime.Now;
                    _objLog.NoiDung = "Lỗi dữ liệu, không thực hiện dc giao dịch";
                    _objLog.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                    _objLog.UserIDRevcie = CreateRequest.Base64Encode(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["NguoiNhan"].ToString());
                    Cmd.LogDem_AddRecord(_objLog);
                    _timer.Enabled = false;
                    _frm = new frm_MessageBox("Thông báo", "Lỗi hệ thống xin vui lòng đóng tủ và thử lại, xin cám ơn!");
                    _frm.ShowDialog();
                    _date_colse = DateTime.Now;
                    _timer.Enabled = true;
                    return;
                }

            }
            // _IsCode is still false only when the open or status check failed, so this logs the
            // compartment as not opening before the final message.
            if (!_IsCode)
            {
                _objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                _objLog.ID = Guid.NewGuid().ToString();
                _objLog.IDPhieu = _dr["PK_ID"].ToString();
                _objLog.LoaiPhieuID = 20;
                _objLog.NgayTao = DateTime.Now;
                _objLog.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được";
                _objLog.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                _objLog.UserIDRevcie = CreateRequest.Base64Encode(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["NguoiNhan"].ToString());
                Cmd.LogDem_AddRecord(_objLog);
            }
            _timer.Enabled = false;
            _frm = new frm_MessageBox("Thông báo", "Ngăn tủ không mở được xin vui lòng chọn ngăn khác!");
            _frm.ShowDialog();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;

        }

        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            // Choosing a size counts as activity and reloads the compartment list for that size.
            _date_colse = DateTime.Now;
            Load_data_2_cbo_Tu();
        }
        void _timer_Tick(object sender, System.EventArgs e)
        {

            try
            {
                TimeSpan _sp = DateTime.Now - _date_colse;
                // Only whole units are compared, so 30.9 seconds does not close the form but 31
                // seconds, or any elapsed minute, does. Disposing triggers ucl_ChoDo_Disposed,
                // which also stops the timer.
                if (_sp.Days > 0 || _sp.Hours > 0 || _sp.Minutes > 0 || _sp.Seconds > 30)
                {
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch
            {
            }

        }
        void _flex_GuiDo_RowColChange(object sender, System.EventArgs e)
        {
            try
            {
                // Setting the order's FK_Ngan as the selected value raises
                // cbo_LoaiNgan_SelectedValueChanged, which reloads compartments. Errors such as an
                // empty grid are swallowed.
                string _MaSoKS = _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["FK_Ngan"].ToString();
                cbo_LoaiNgan.SelectedValue = _MaSoKS;
            }
            catch
            {
            }
        }
        void cbo_Ngan_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        void btn_QuayLai_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Alternative drop-off sequence driven by the combo boxes instead of the grids. It reads
        /// the fee by cbo_LoaiNgan.SelectedIndex and uses the same open-then-verify lock steps. On
        /// a 100 result it deducts the fee without checking ChiuPhi.
        /// </summary>
        void btn_OK_Click(object sender, EventArgs e)
        {
            // Count of 1 means only the header row, i.e. no orders.
            if (_flex_GuiDo.Rows.Count == 1)
                return;
            if (cbo_Ngan.SelectedIndex == -1)
            {
                frm_MessageBox _frm = new frm_MessageBox("Gửi đồ cho khách", "Bạn chưa chọn Ngăn tủ!");
                _frm.ShowDialog();
                return;
            }
            decimal _PhiGui = Convert.ToDecimal(((DataTable)cbo_LoaiNgan.DataSource).Rows[cbo_LoaiNgan.SelectedIndex]["PhiGui"]);
            if (_PhiGui > CmdKEEPS.et_UserLogin.SoDu)
            {
                frm_MessageBox _frm = new frm_MessageBox("Gửi đồ cho khách", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!");
                _frm.ShowDialog();
                return;
            }
            DataRow _dr = ((DataTable)_flex_GuiDo.DataSource).Select("PK_ID='" + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString() + "'")[0];

            _dr["PhiGui"] = ((DataTable)cbo_LoaiNgan.DataSource).Rows[cbo_LoaiNgan.SelectedIndex]["PhiGui"];
            byte[] madp = new byte[3];
            string _MaNgan = ((DataTable)cbo_Ngan.DataSource).Rows[cbo_Ngan.SelectedIndex]["MaNgan"].ToString();
            byte _Tu = Convert.ToByte(_MaNgan.Split('-')[1]);
            byte _So = Convert.ToByte(_MaNgan.Split('-')[0]);
            int _kq = Cmd._epanel.PanelOpenClock(_So, _Tu, ref madp, CmdKEEPS.et_PortThietBi.ComLock);
            if (_kq == 0)
            {
                _kq = Cmd._epanel.PanelReadClockStatus(_So, _Tu, ref madp);
                if (_kq == 0 && madp[0].ToString() == "1")
                {
                    DataEntity en = new DataEntity();
                    en.Add(new Entity("PK_ID", DbType.String, _dr["PK_ID"].ToString()));
                    en.Add(new Entity("NoiDung1", DbType.String, "Phí gửi đồ cho " + _dr["NguoiNhan"].ToString()));
                    en.Add(new Entity("NoiDung2", DbType.String, CmdKEEPS.et_UserLogin.DienThoai + " gửi đồ tại " + CmdKEEPS.et_DiemLogin.DiaChi + " nhờ thu hộ"));
                    en.Add(new Entity("PhiGui", DbType.Decimal, Convert.ToDecimal(_dr["PhiGui"])));
                    en.Add(new Entity("FK_NguoiGui", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    en.Add(new Entity("FK_Diem", DbType.String, CmdKEEPS.et_DiemLogin.PK_ID.ToString()));
                    en.Add(new Entity("FK_nganTu", DbType.String, cbo_Ngan.SelectedValue.ToString()));

                    if (CmdKEEPS.ObjCmd.ExecuteObj(en, "diem_GuiDo") == 100)
                    {
                        CmdKEEPS.et_UserLogin.SoDu -= Convert.ToDecimal(_dr["PhiGui"]);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
            }

        }

        void cbo_LoaiNgan_SelectedValueChanged(object sender, EventArgs e)
        {
            Load_data_2_cbo_Tu();
            _date_colse = DateTime.Now;
        }
        #region Custom

        /// <summary>
        /// Orders are loaded before sizes because load_data_2_KichThuoc preselects the size that
        /// matches the selected order. The timer is started last, with the idle clock reset.
        /// </summary>
        private void ucl_home_03_Load(object sender, EventArgs e)
        {
            Set_Titel();
            // Setting SelectionMode to Default here takes precedence over the Row mode set in
            // InitializeComponent.
            _flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            load_data_2_filex_NhanDO();
            load_data_2_KichThuoc();
            _timer.Enabled = true;
            this._timer.Interval = 100;
            _date_colse = DateTime.Now;
        }
        void ucl_ChoDo_Disposed(object sender, EventArgs e)
        {
            // Stops the timer so no further tick runs against the disposed form.
            _timer.Enabled = false;
        }
        private void load_data_2_KichThuoc()
        {
            cbo_LoaiNgan.Text = "";
            // Only size types with PK_ID 15 to 18 are offered, in id order.
            string _Where = " and PK_ID in (15,16,17,18)  order by PK_ID";
            string _field = "PK_ID,Ten1,PhiGui,PhiNhan,Zalo";
            DataSet _ds;
            _ds = CmdKEEPS.TSTCmd.GetListDataSet(_Where, _field);
            if (_ds == null || _ds.Tables.Count == 0) return;
            _flex_KichThuc.DataSource =_ds.Tables[0];
            if (_flex_GuiDo.Rows.Count > 1)
            {
                // Starts at 1 to skip the fixed header row. It selects the first size whose PK_ID
                // equals the selected order's FK_Ngan; with no match the selection is left as the
                // grid set it.
                for (int i = 1; i < _flex_KichThuc.Rows.Count; i++)
                {
                    if (_flex_KichThuc.Rows[i]["PK_ID"].ToString() == _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["FK_Ngan"].ToString())
                    {
                        _flex_KichThuc.Select(i,0);
                        break;
                    }
                }
            }
            cbo_LoaiNgan.Visible = false;
            
        }
        private void Load_data_2_cbo_Tu()
        {
            
            // The combo is cleared first. If the query fails or throws, _flex_Ngan keeps its
            // previous rows.
            cbo_Ngan.DataSource = null;
            cbo_Ngan.Text = "";

            // Only the header row means no size is selectable, so there is nothing to query.
            if (_flex_KichThuc.Rows .Count == 1)
                return;
            try
            {

                // Filters compartments at this point with Khoa 2, TinhTrang 10 and the selected
                // size, ordered by MaNgan. Single quotes in the ids are doubled to keep them
                // inside the SQL string literals.
                string _Where = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''") +
                        "' and Khoa='" + Convert.ToInt32(2) +
                        "' and TinhTrang='" + Convert.ToInt32(10) +
                        "' and LoaiNgan='" + _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString().Replace("'", "''") + "' order by MaNgan";

                // At most five compartments are fetched, with PK_ID, MaNgan and NoiDung matching
                // _flex_Ngan's column names.
                string _field = " top 5 PK_ID,MaNgan,NoiDung";
                DataSet _ds = CmdKEEPS.Diem_nganCmd.GetListDataSet(_Where, _field);
                if (_ds == null || _ds.Tables.Count == 0) return;
                _flex_Ngan.DataSource = _ds.Tables[0];
                cbo_Ngan.Visible = false;
            }
            catch
            {
            }
        }
        private void load_data_2_filex_NhanDO()
        {
            // Selects this user's orders at this point with TinhTrang 3, fetched through
            // LOAD_DATA_WEB as TRA_HANG.
            string _Where = " and FK_UserGui='" + CmdKEEPS.et_UserLogin.PK_ID.ToString().Replace("'", "''") + "' and TinhTrang='" + Convert.ToInt32(3) + "' and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''") + "'";
            DataSet _ds = LOAD_DATA_WEB(_Where, (int)LOAI_PHIEU.TRA_HANG);
            if (_ds == null || _ds.Tables.Count == 0) return;
            lbl_title_01.Text = "QUÝ KHÁCH CÓ " + _ds.Tables[0].Rows.Count.ToString() + " ĐƠN HÀNG GỬI CHO KHÁCH";
            _flex_GuiDo.DataSource = _ds.Tables[0];
            // Adds the Zalo column after binding, so _flex_Ngan_Click can write the chosen size's
            // Zalo value into the order row.
            _ds.Tables[0].Columns.Add("Zalo", typeof(string));
        }
        private void Set_Titel()
        {
            // Without a logged-in user the form closes itself. Callers return normally afterwards,
            // so code that follows a Set_Titel call still runs.
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }
            lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            // "N0" formats the balance with group separators and no decimals, e.g. 50000 shows as
            // 50,000 in an invariant-style culture.
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            lbl_Web.Text = "Website: " + CmdKEEPS.et_TSTCLogin.Ten2;
        }

        #endregion
    }
}
