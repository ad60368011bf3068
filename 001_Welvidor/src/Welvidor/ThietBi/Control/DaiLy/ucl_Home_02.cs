/*
 * A kiosk screen for a logged-in user that lists two sets of locker compartments waiting for that
 * user at the current point: cleaned laundry to collect (_filex) and parcels sent to them
 * (_flex_GuiDo). Load fills both grids and starts a 100 ms timer, which returns to the home screen
 * once no activity has been recorded in _date_colse for more than ten seconds. Clicking a row
 * checks the cached balance, opens the compartment through Cmd._epanel, confirms it opened, and
 * runs a stored procedure. On success it deducts the balance locally and shows a notice control;
 * any failure is logged through Cmd.LogDem_AddRecord.
 */
using System;
using TALVONIA.Enumerations;
using dalsaTec.UI;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Threading;
using KEEPING.AppCode;
using IDE_Web.AppCode;
using Newtonsoft.Json.Linq;
using Welvidor.ThietBi.Control.Box.GuiDo;
using Welvidor.ThietBi.Control.Box;
using TALVONIADataService.DataEngine;

namespace Welvidor.ThietBi.Control.DaiLy
{
    public partial class ucl_Home_02 : ulc_Base
    {
        public ucl_Home_02()
        {
            // InitializeComponent must run first so the buttons and grids exist before set_event
            // attaches handlers to them.
            InitializeComponent();
            set_event();
        }
        private void set_event()
        {
            this.btn_NapTien.Click += new EventHandler(btn_NapTien_Click);
            this.btn_huyGiaoDich.Click += new EventHandler(btn_huyGiaoDich_Click);
            this.Load += new EventHandler(ucl_Home_02_Load);
            this.Disposed += new EventHandler(ucl_Home_02_Disposed);
            // _timer is created by its field initializer, so it already exists when the
            // constructor reaches this line.
            this._timer.Tick += new EventHandler(_timer_Tick);
            this._filex.Click += new EventHandler(_filex_Click);
            this._flex_GuiDo.Click += new EventHandler(_flex_GuiDo_Click);            
        }
        void _flex_GuiDo_Click(object sender, EventArgs e)
        {
            // Load sets Rows.Fixed to 0 on this grid, so a count of 0, not 1, means there is no
            // row to act on.
            if (this._flex_GuiDo.Rows.Count == 0) return;
            ObjLogDiem _objLog = new ObjLogDiem();

            frm_MessageBox frm = null;
            
            // The amount due is ThuHo plus PhiNhan, plus PhiGui when ChiuPhi is true. For example,
            // ThuHo 50,000, PhiNhan 5,000 and PhiGui 10,000 with ChiuPhi true gives 65,000.
            // PhiNhan here is the fee recomputed by load_data_2_filex_NhanDO, not the loaded
            // value.
            decimal _tongtien = Convert.ToDecimal(this._flex_GuiDo.Rows[this._flex_GuiDo.RowSel]["ThuHo"]) + Convert.ToDecimal(this._flex_GuiDo.Rows[this._flex_GuiDo.RowSel]["PhiNhan"]);
            if (Convert.ToBoolean(this._flex_GuiDo.Rows[this._flex_GuiDo.RowSel]["ChiuPhi"]))
                _tongtien += Convert.ToDecimal(this._flex_GuiDo.Rows[this._flex_GuiDo.RowSel]["PhiGui"]);
            // The timer is stopped while the modal dialog is open, and _date_colse is reset before
            // and after it, so the ten-second idle window restarts only after the user closes the
            // message.
            if (CmdKEEPS.et_UserLogin.SoDu < _tongtien)
            {
                this._timer.Enabled = false; this._date_colse = DateTime.Now;
                frm = new frm_MessageBox("Thông báo số dư", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                frm.ShowDialog();
                this._date_colse = DateTime.Now; this._timer.Enabled = true;
                return;
            }
            // The full DataRow is looked up by PK_ID in the grid's DataTable, so columns missing
            // from the grid layout, such as MaTu, NguoiGui and NgayLap, can be read.
            DataRow[] _rdra = ((DataTable)this._flex_GuiDo.DataSource).Select("PK_ID='" + this._flex_GuiDo.Rows[this._flex_GuiDo.RowSel]["PK_ID"].ToString() + "'");
            byte[] Data = new byte[3];     
            // MaTu holds two numbers joined by a dash. The part before the dash goes to _aBoBrr
            // and the part after it to _andrr, so "2-15" gives 2 and 15. Convert.ToByte throws
            // when either part is above 255 or not a number.
            byte _andrr = Convert.ToByte(_rdra[0]["MaTu"].ToString().Split('-')[1]);
            byte _aBoBrr = Convert.ToByte(_rdra[0]["MaTu"].ToString().Split('-')[0]);
            int flag = Cmd._epanel.PanelOpenClock(_aBoBrr, _andrr, ref Data, CmdKEEPS.et_PortThietBi.ComLock);
            // A return of 0 is treated as success. The compartment counts as open only if the
            // status read also returns 0 and the first status byte is 1. Any other outcome falls
            // through to the "could not open" log and message at the end.
            if (flag == 0)
            {
                flag = Cmd._epanel.PanelReadClockStatus(_aBoBrr, _andrr, ref Data);
                if (flag == 0 & Data[0].ToString() == "1")
                {
                    // xử lý tính toán
                    string _noidung = "Tiền thu hộ cho " + _rdra[0]["NguoiGui"].ToString();
                    TALVONIADataService.DataEngine.DataEntity _data = new TALVONIADataService.DataEngine.DataEntity();
                    _data.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, _rdra[0]["PK_ID"].ToString()));
                    _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung1", DbType.String, _noidung));
                    _noidung = "Phí nhận đồ tại " + CmdKEEPS.et_DiemLogin.DiaChi;
                    _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung2", DbType.String, _noidung));
                    _noidung = _rdra[0]["NguoiNhan"].ToString() + " thu hộ tiền nhờ thu: " + Convert.ToDecimal(this._flex_GuiDo.Rows[this._flex_GuiDo.RowSel]["ThuHo"]).ToString("N0");
                    _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung3", DbType.String, _noidung));
                    // The timestamp in the fee description comes from the row's Now column, not
                    // from the local clock.
                    DateTime _dtLapz = Convert.ToDateTime(_rdra[0]["Now"]);
                    _noidung = "Phí lưu đồ tại tủ từ 20g ngày " + Convert.ToDateTime(_rdra[0]["NgayLap"]).ToString("dd/MM") +
                        " đến " + _dtLapz.ToString("HH") + " giờ " + _dtLapz.ToString("mm") + " phút ngày " + _dtLapz.ToString("dd/MM");
                    _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung4", DbType.String, _noidung));
                    _data.Add(new TALVONIADataService.DataEngine.Entity("PhiGui", DbType.Decimal, Convert.ToDecimal(_rdra[0]["PhiGui"])));
                    _data.Add(new TALVONIADataService.DataEngine.Entity("PhiNhan ", DbType.Decimal, Convert.ToDecimal(_rdra[0]["PhiNhan"])));
                    _data.Add(new TALVONIADataService.DataEngine.Entity("FK_NguoiNhan", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    _data.Add(new TALVONIADataService.DataEngine.Entity("ThuHo", DbType.Decimal, Convert.ToDecimal(_rdra[0]["ThuHo"])));

                    // 100 is the only return value treated as success. The balance is then reduced
                    // in memory by the same total shown to the user, and the timer is stopped
                    // before this control is replaced.
                    if (CmdKEEPS.ObjCmd.ExecuteObj(_data, "diem_NhanDoGui") == 100)
                    {
                        CmdKEEPS.et_UserLogin.SoDu -= _tongtien;
                        Welvidor.ThietBi.Control.New.ColseOpen.Box.ThongBaoMoTu_LayDo _thongbao = new Welvidor.ThietBi.Control.New.ColseOpen.Box.ThongBaoMoTu_LayDo();
                        _thongbao.p_Row = _rdra[0]; _thongbao.LOAIPHIEU = (byte)TALVONIAEnumeration.AppSettings.TypeForm.FormLayDoGui;
                        this._timer.Enabled = false;
                        ((frm_Main)(this.ParentForm)).AddControlToPalen(_thongbao, false);
                        return;
                    }
                    else
                    {
                        // At this point the compartment has opened but the stored procedure did
                        // not return 100. The failure is only logged and no message is shown.
                        _objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                        _objLog.ID = Guid.NewGuid().ToString();
                        _objLog.IDPhieu = _rdra[0]["PK_ID"].ToString();
                        _objLog.LoaiPhieuID = (int)TALVONIAEnumeration.AppSettings.TypeForm.FormGửiDo1;
                        _objLog.NgayTao = DateTime.Now;
                        _objLog.NoiDung = "Lỗi hệ thống xử lý dữ liệu, tủ có mở ";
                        _objLog.UserIDCreate = _objLog.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                        Cmd.LogDem_AddRecord(_objLog);
                        return;
                    }                                        
                }
            }
            // Reached when opening the compartment failed or the status check did not confirm it.
            // The log names the compartment from the Tu column.
            _objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
            _objLog.ID = Guid.NewGuid().ToString();
            _objLog.IDPhieu = _rdra[0]["PK_ID"].ToString();
            _objLog.LoaiPhieuID = (int)TALVONIAEnumeration.AppSettings.TypeForm.FormGửiDo1;
            _objLog.NgayTao = DateTime.Now;
            _objLog.NoiDung = "Ngăn tủ " + _rdra[0]["Tu"].ToString() + " ko mở được";
            _objLog.UserIDCreate = _objLog.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
            Cmd.LogDem_AddRecord(_objLog);
            this._timer.Enabled = false; this._date_colse = DateTime.Now;
            frm = new frm_MessageBox("Thông báo", "Không mở được ngăn tủ, xin vui lòng thử lại!", false);
            frm.ShowDialog();
            this._date_colse = DateTime.Now; this._timer.Enabled = true;
        }
        void _filex_Click(object sender, EventArgs e)
        {
            // This grid keeps its fixed header row, so a count of 1 means there are no data rows.
            if (this._filex.Rows.Count == 1) return;
            frm_MessageBox frm = null;
            ObjLogDiem _objLog = new ObjLogDiem();
            
            // PK_ID is stored on the control because the stored-procedure call and the notice
            // control both use it later.
            this.PK_ID = this._filex.Rows[this._filex.RowSel]["PK_ID"].ToString();
            DataRow[] _rdr = ((DataTable)this._filex.DataSource).Select("PK_ID='" + this.PK_ID + "'");
            if (_rdr.Length == 0) return;
            // Selecting a row counts as activity, so the idle countdown restarts here.
            this._date_colse = DateTime.Now;
            if (CmdKEEPS.et_UserLogin.SoDu < Convert.ToDecimal(_rdr[0]["SoTien"]))
            {
                this._timer.Enabled = false;
                frm = new frm_MessageBox("Thông báo số dư", "Số dư của bạn không đủ để thanh toán...!", false);
                frm.ShowDialog();
                this._date_colse = DateTime.Now; this._timer.Enabled = true;
                return;
            }
            byte[] Data = new byte[3];            
             
            // MaNgan is split the same way as MaTu in _flex_GuiDo_Click: the part before the dash
            // goes to _aBoBrr and the part after it to _andrr.
            byte _andrr = Convert.ToByte(_rdr[0]["MaNgan"].ToString().Split('-')[1]);
            byte _aBoBrr = Convert.ToByte(_rdr[0]["MaNgan"].ToString().Split('-')[0]);
            int flag = Cmd._epanel.PanelOpenClock(_aBoBrr, _andrr, ref Data, CmdKEEPS.et_PortThietBi.ComLock);
            if (flag == 0)
            {
                flag = Cmd._epanel.PanelReadClockStatus(_aBoBrr, _andrr, ref Data);
                if (flag == 0 & Data[0].ToString() == "1")
                {
                    string _noidung = "Lấy đồ tại ngăn tủ " + _rdr[0]["NoiDung"].ToString() + ", địa chỉ " + CmdKEEPS.et_DiemLogin.DiaChi;
                    TALVONIADataService.DataEngine.DataEntity _data = new TALVONIADataService.DataEngine.DataEntity();
                    _data.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, this.PK_ID));
                    _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung", DbType.String, _noidung));
                    _data.Add(new TALVONIADataService.DataEngine.Entity("FK_SaleGiao ", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    _data.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", DbType.Int32, (byte)TALVONIAEnumeration.AppSettings.StatusOnOut.HandOverTheSale));
                    _data.Add(new TALVONIADataService.DataEngine.Entity("FK_NganID", DbType.Int32, Convert.ToInt32(_rdr[0]["FK_NganID"].ToString())));

                    // The stored procedure is called with the HandOverTheSale status and the
                    // logged-in user as FK_SaleGiao. It counts as successful only when it returns
                    // 100.
                    if (CmdKEEPS.ObjCmd.ExecuteObj(_data, "Xuong_GiaoDo_Sale") == 100)
                    {
                        // The notice control receives the compartment identifiers and the amount.
                        // The cached balance is reduced by that same SoTien.
                        ucl_ThongBaoLayDo _thongbao = new ucl_ThongBaoLayDo();
                        _thongbao.PK_ID = this.PK_ID; _thongbao._FK_Ngan = _rdr[0]["FK_NganID"].ToString(); _thongbao.FK_ID = _rdr[0]["MaNgan"].ToString();
                        _thongbao._TenNgan = _rdr[0]["NoiDung"].ToString(); _thongbao.SoTien = Convert.ToDecimal(_rdr[0]["SoTien"]);
                        CmdKEEPS.et_UserLogin.SoDu -= _thongbao.SoTien; _thongbao.LOAIPHIEU = (byte)TALVONIAEnumeration.AppSettings.TypeForm.FormLayDoGui;
                        this._timer.Enabled = false;
                        ((frm_Main)(this.ParentForm)).AddControlToPalen(_thongbao, false);
                        return;
                    }
                    else
                    {
                        // The compartment opened but the database step failed; only a log record
                        // is written.
                        _objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                        _objLog.ID = Guid.NewGuid().ToString();
                        _objLog.IDPhieu = this.PK_ID;
                        _objLog.LoaiPhieuID = (int)TALVONIAEnumeration.AppSettings.TypeForm.FormGửiDo;
                        _objLog.NgayTao = DateTime.Now;
                        _objLog.NoiDung = "Lỗi hệ thống xử lý dữ liệu, tủ có mở ";
                        _objLog.UserIDCreate = _objLog.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                        Cmd.LogDem_AddRecord(_objLog);
                        return; 
                    }
                    
                }
            }
            _objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
            _objLog.ID = Guid.NewGuid().ToString();
            _objLog.IDPhieu = this.PK_ID;
            _objLog.LoaiPhieuID = (int)TALVONIAEnumeration.AppSettings.TypeForm.FormGửiDo;
            _objLog.NgayTao = DateTime.Now;
            _objLog.NoiDung = "Ngăn tủ " + _rdr[0]["NoiDung"].ToString() + " ko mở được";
            _objLog.UserIDCreate = _objLog.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
            Cmd.LogDem_AddRecord(_objLog);

            // _date_colse was already reset when the row was clicked, so here it is reset only
            // after the dialog closes.
            this._timer.Enabled = false;
            frm = new frm_MessageBox("Thông báo", "Không mở được ngăn tủ, xin vui lòng thử lại!", false);
            frm.ShowDialog();
            this._date_colse = DateTime.Now; this._timer.Enabled = true;
        }
        /// <summary>
        /// Time of the last user activity. _timer_Tick measures the idle time from this value, and
        /// every handler that shows a dialog resets it.
        /// </summary>
        System.DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the handler can change controls
        /// and navigate directly.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan span = (DateTime.Now - this._date_colse);
            // The check passes once the elapsed time reaches 11 whole seconds. For example, 10.9 s
            // gives Seconds 10 and stays, while 11.2 s gives Seconds 11 and returns home. Longer
            // spans pass through the Minutes, Hours or Days parts.
            if (span.Days > 0 | span.Hours > 0 | span.Minutes > 0 | span.Seconds > 10)
            {
                this._timer.Enabled = false;
                ((frm_Main)(this.ParentForm)).AddControlToPalen(new home(), true);
            }
            try
            {
                // One is subtracted from the row count to leave out _filex's fixed header row. Any
                // exception from this update is ignored.
                this.lbl_title_01.Text = "QUÝ KHÁCH CÓ " + (this._filex.Rows.Count - 1).ToString() +
                        " NGĂN ĐỒ GIẶT SẠCH CHỜ LẤY";
            }
            catch { }
        }

        void ucl_Home_02_Disposed(object sender, EventArgs e)
        {
            // Stopping the timer keeps Tick from running, and reaching for ParentForm, after the
            // control has been removed.
            this._timer.Enabled = false;
        }
        void ucl_Home_02_Load(object sender, EventArgs e)
        {
           
            // This replaces the Row selection mode set in the designer for _flex_GuiDo.
            this._flex_GuiDo.SelectionMode = SelectionModeEnum.Default;
   
            // Without a logged-in user there is nothing to query, so the screen goes straight back
            // to home.
            if (CmdKEEPS.et_UserLogin == null)
            {
                ((frm_Main)(this.ParentForm)).AddControlToPalen(new home(), true);
            }
            else
            {
                // The idle countdown starts only after both grids have loaded, so the time spent
                // on the queries does not count against the ten seconds.
                load_data_2_filex();
                load_data_2_filex_NhanDO();

                this._timer.Enabled = true;
                this._timer.Interval = 100;
                this._date_colse = DateTime.Now;
            }
        }

        /// <summary>
        /// Cancelling the transaction simply replaces this screen with a new home control.
        /// </summary>
        void btn_huyGiaoDich_Click(object sender, EventArgs e)
        {
            ((frm_Main)(this.ParentForm)).AddControlToPalen(new home(), true);
        }
        /// <summary>
        /// The top-up control is tagged with the FormNapTien form type before it replaces this
        /// screen.
        /// </summary>
        void btn_NapTien_Click(object sender, EventArgs e)
        {
            uct_NapTien _napTien = new uct_NapTien();
            _napTien.LOAIPHIEU = (byte)TALVONIAEnumeration.AppSettings.TypeForm.FormNapTien;
            ((frm_Main)(this.ParentForm)).AddControlToPalen(_napTien, false);
        }
        /// <summary>
        /// Fills _filex with laundry at the current point whose status is PickUpTheDishes and which
        /// belongs to the logged-in user. The filter is passed to LOAD_DATA as a fragment that
        /// begins with "and".
        /// </summary>
        private void load_data_2_filex()
        {
            string _reference = " and T_Giat.FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() +
                "' and T_Giat.TinhTrang=" + ((int)TALVONIAEnumeration.AppSettings.StatusOnOut.PickUpTheDishes).ToString()
                + " and T_Giat.FK_UserID='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "'";
            DataSet _dataSet = this.LOAD_DATA(_reference, (byte)TALVONIAEnumeration.AppSettings.TypeForm.FormLyDiemGiaoDo);
            // With no result the grid keeps its designer state.
            if (_dataSet == null || _dataSet.Tables.Count == 0) return;
            this._filex.DataSource = _dataSet.Tables[0];
            // Only the header row remains, so both the grid and its title are hidden.
            if (this._filex.Rows.Count == 1) this._filex.Visible = this.lbl_title_01.Visible = false;
        }
        /// <summary>
        /// Fills _flex_GuiDo with parcels for the logged-in receiver at this point whose status is
        /// GuiDo or NhanDo. It then replaces each row's PhiNhan with the fee owed as of the row's
        /// Now value and adds the display columns.
        /// </summary>
        private void load_data_2_filex_NhanDO()
        {
            string _reference = " and FK_UserNhan='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() +
                "' and TinhTrang in ('" + ((int)TALVONIAEnumeration.AppSettings.WebStatus.GuiDo).ToString() +
                "','" + ((int)TALVONIAEnumeration.AppSettings.WebStatus.NhanDo).ToString() +
                "') and FK_DiemID='"+ CmdKEEPS.et_DiemLogin.PK_ID.ToString() +"'";
            DataSet ds = LOAD_DATA_WEB(_reference, (byte)TALVONIAEnumeration.AppSettings.TypeForm.FromNhanDo);

            // The grid and label stay hidden unless at least one row comes back.
            this._flex_GuiDo.Visible = lbl_GuiDo.Visible = false;
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            this._flex_GuiDo.Visible = lbl_GuiDo.Visible = true;

            this.lbl_GuiDo.Text = "QUÝ KHÁCH CÓ " + ds.Tables[0].Rows.Count.ToString() +
                    " NGĂN ĐỒ GỬI CHỜ NHẬN ";
            // Click and Caption hold fixed display text, and ZZZ_Phi holds the total due. These
            // columns exist only in memory.
            ds.Tables[0].Columns.Add("Click", typeof(string));
            ds.Tables[0].Columns.Add("Caption", typeof(string));
            ds.Tables[0].Columns.Add("ZZZ_Phi", typeof(decimal));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dr["Click"] = "Bấm mở ngăn--->";
                dr["Caption"] = "Phí lưu đồ";
                DateTime _nowdt = Convert.ToDateTime(dr["Now"]);
                DateTime _NgayLapdt = Convert.ToDateTime(dr["NgayLap"]);
                // On the same calendar day, the loaded PhiNhan is used as an hourly rate that
                // starts at HourDayBiiling and counts the current hour. For example, with a
                // billing hour of 20, a time of 22:15 and a rate of 3,000, the fee is
                // (22-20+1)*3,000 = 9,000. Before the billing hour the fee is 0.
                if (_nowdt.Date == _NgayLapdt.Date)
                {
                    if (_nowdt.Hour >= CmdKEEPS.et_PortThietBi.HourDayBiiling) 
                    dr["PhiNhan"] = Math.Round(((_nowdt.Hour - CmdKEEPS.et_PortThietBi.HourDayBiiling +1) *
                        Convert .ToDecimal(dr["PhiNhan"])), 0, MidpointRounding.AwayFromZero);
                    else dr["PhiNhan"] = 0;
                    // ZZZ_Phi uses the same formula as _flex_GuiDo_Click: ThuHo plus PhiNhan, plus
                    // PhiGui when ChiuPhi is true.
                    dr["ZZZ_Phi"] = Convert.ToDecimal(dr["ThuHo"]) + Convert.ToDecimal(dr["PhiNhan"]);
                    if (Convert.ToBoolean(dr["ChiuPhi"]))
                        dr["ZZZ_Phi"] = Convert.ToDecimal(dr["ZZZ_Phi"]) + Convert.ToDecimal(dr["PhiGui"]);
                }
                else
                {
                    // Across days, the fee is IsRequire times the number of whole calendar days
                    // between NgayLap and Now. For example, three days at 5,000 gives 15,000. The
                    // time of day is ignored here.
                    TimeSpan _days = _nowdt.Date - _NgayLapdt.Date;
                    dr["PhiNhan"] = Math.Round(Convert.ToDecimal(dr["IsRequire"]) * _days.Days, 0, MidpointRounding.AwayFromZero);
                    dr["ZZZ_Phi"] = Convert.ToDecimal(dr["ThuHo"]) + Convert.ToDecimal(dr["PhiNhan"]);
                    if (Convert.ToBoolean(dr["ChiuPhi"]))
                        dr["ZZZ_Phi"] = Convert.ToDecimal(dr["ZZZ_Phi"]) + Convert.ToDecimal(dr["PhiGui"]);
                }
            }
            this._flex_GuiDo.DataSource = ds.Tables[0];
            // With no fixed rows, row 0 is the first parcel. This is why _flex_GuiDo_Click tests
            // for 0 rows, while _filex code tests for 1.
            this._flex_GuiDo.Rows.Fixed = 0; this._flex_GuiDo.Visible = lbl_GuiDo.Visible = true;
            this._flex_GuiDo.Dock = DockStyle.Fill;
            // If the grid ends up empty, it is hidden and _filex takes over the remaining space.
            if (this._flex_GuiDo.Rows.Count == 0)
            {
                this._flex_GuiDo.Visible = lbl_GuiDo.Visible = false;
                this._filex.Dock = DockStyle.Fill;
            }
            // The Click column exists because it was added to the table above.
            this._flex_GuiDo.Cols["Click"].StyleDisplay.ForeColor = Color.Blue;
            for (int i = 0; i < this._flex_GuiDo.Rows.Count; i++ )
            {
                
                // Every row is set to 50 pixels, which replaces the designer default of 38.
                this._flex_GuiDo.Rows[i].Height = 50;
                
            }
        }
    }
}
