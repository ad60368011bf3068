/*
 * Shows a logged-in customer's waiting locker compartments at a kiosk and opens one when its grid
 * row is clicked, charging the session balance. On load, laundry pick-ups go into _filex first;
 * the deliveries grid _flex_GuiDo is only queried, and its fees computed, when no laundry rows
 * exist. Each click handler checks CmdKEEPS.et_UserLogin.SoDu, drives the door through
 * AppCode.Cmd._epanel, records the transaction with a stored procedure and logs failures through
 * LogDem_AddRecord. _date_colse is the shared last-activity time: handlers reset it and pause
 * _timer around modal dialogs, and _timer_Tick disposes the form once it is stale.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalsaTec.Base;
using dalsaTec.AppCode;
using TALVONIADataService.DataEngine;
using dalsaTec.UI;
using C1.Win.C1FlexGrid;
using TALVONIADataService;
using IDE_Web.AppCode;

namespace dalsaTec.NghiepVu
{
    public partial class frm_Home_02 : frm_Talmevia
    {
        #region Private method.

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread between dialogs; it is paused while
        /// any modal dialog is up so the idle check cannot dispose the form underneath it.
        /// </summary>
        Timer _timer = new Timer();
        /// <summary>
        /// Last-activity time read by _timer_Tick. Every path that should keep the form open resets
        /// it, usually both before and after a modal dialog so time spent in the dialog is not
        /// counted as idle.
        /// </summary>
        DateTime _date_colse = DateTime.Now;

        public frm_Home_02()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the handlers are attached to controls that
            // it creates.
            set_event();
        }

        void set_event()
        {
            btn_NapTien.Click += btn_NapTien_Click;
            this.btn_huyGiaoDich.Click += new System.EventHandler(this.btn_huyGiaoDich_Click);
            this.Load += ucl_Home_02_Load;
            this.Disposed += ucl_Home_02_Disposed;
            _timer.Tick += _timer_Tick;
            _filex.Click += _filex_Click;
            _flex_GuiDo.Click += _flex_GuiDo_Click;
        }

        /// <summary>
        /// Opens a delivery compartment and charges ThuHo + PhiNhan, plus PhiGui when ChiuPhi is
        /// true: ThuHo 100000, PhiNhan 6000, PhiGui 5000, ChiuPhi true gives 111000. The same
        /// fields make up ZZZ_Phi in load_data_2_filex_NhanDO, so the shown total matches the
        /// charge.
        /// </summary>
        void _flex_GuiDo_Click(object sender, EventArgs e)
        {
            // Load sets Rows.Fixed to 0 on this grid, so every row is data and an empty grid has a
            // count of 0, unlike _filex.
            if (_flex_GuiDo.Rows.Count == 0) return;
            ObjLogDiem ldiem = new ObjLogDiem();
            frm_MessageBox msg = null;
            decimal _sotien = Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ThuHo"]) + Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PhiNhan"]);
            if (Convert.ToBoolean(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ChiuPhi"]))
                _sotien += Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PhiGui"]);
            
            if (CmdKEEPS.et_UserLogin.SoDu < _sotien)
            {
                _timer.Enabled = false;
                _date_colse = DateTime.Now;
                msg = new frm_MessageBox("Thông báo số dư", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                msg.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
            else 
            {
                // The grid row is mapped back to its DataTable row by PK_ID because that row holds
                // columns such as MaTu, NguoiGui and NgayLap used below.
                DataRow r = (_flex_GuiDo.DataSource as DataTable).Select("PK_ID='" + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString() + "'")[0];
                byte[] arr = new byte[3];
                // MaTu is split on '-' as unit then door, e.g. "2-15" gives unit 2 and door 15;
                // each part must parse as a byte (0 to 255) or Convert.ToByte throws.
                byte _door = Convert.ToByte(r["MaTu"].ToString().Split('-')[1]);
                byte _unit = Convert.ToByte(r["MaTu"].ToString().Split('-')[0]);
                // A return of 0 is taken as the command going through; the door is then confirmed
                // by reading its status, and only arr[0] equal to 1 counts as open.
                int value = AppCode.Cmd._epanel.PanelOpenClock(_unit, _door, ref arr, CmdKEEPS.et_PortThietBi.ComLock);
                if (value == 0)
                {
                    value = AppCode.Cmd._epanel.PanelReadClockStatus(_unit, _door, ref arr);
                    // Every branch inside this block returns, so falling past it means the door
                    // did not open or its status could not be confirmed.
                    if (value == 0 && arr[0].ToString() == "1")
                    {
                        string _notes = "Tiền thu hộ cho " + r["NguoiGui"].ToString();
                        DataEntity _entity = new DataEntity();
                        _entity.Add(new Entity("PK_ID", DbType.String, r["PK_ID"].ToString()));
                        _entity.Add(new Entity("NoiDung1", DbType.String, _notes));
                        _notes = "Phí nhận đồ tại " + CmdKEEPS.et_DiemLogin.DiaChi;
                        _entity.Add(new Entity("NoiDung2", DbType.String, _notes));
                        _notes = r["NguoiNhan"].ToString() + " thu hộ tiền nhờ thu: " + Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ThuHo"]).ToString("N0");
                        _entity.Add(new Entity("NoiDung3", DbType.String, _notes));
                        
                        DateTime datenow = Convert.ToDateTime(r["Now"]);
                        DateTime date = Convert.ToDateTime(r["NgayLap"]); 
                         // Billing normally starts at HourDayBiiling on the lodging day. When
                         // pick-up is on the lodging day and the item was lodged after that hour,
                         // the start is the lodging hour instead: with HourDayBiiling 8, an item
                         // lodged at 10:20 reads from 10g, one lodged at 7:50 from 8g.
                         _notes = "Phí lưu đồ tại tủ từ " + CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString() + "g ngày " + Convert.ToDateTime(r["NgayLap"]).ToString("dd/MM") + " đến " + datenow.ToString("HH") + " giờ " + datenow.ToString("mm") + " phút ngày " +  datenow.ToString("dd/MM");
                         if (datenow.Date == date.Date)
                             if (date.Hour > CmdKEEPS.et_PortThietBi.HourDayBiiling)
                                _notes = "Phí lưu đồ tại tủ từ " + date.Hour.ToString() + "g ngày " + Convert.ToDateTime(r["NgayLap"]).ToString("dd/MM") + " đến " + datenow.ToString("HH") + " giờ " + datenow.ToString("mm") + " phút ngày " + datenow.ToString("dd/MM");
                        _entity.Add(new Entity("NoiDung4", DbType.String, _notes));
                        _entity.Add(new Entity("PhiGui", DbType.Decimal, Convert.ToDecimal(r["PhiGui"])));
                        _entity.Add(new Entity("PhiNhan ", DbType.Decimal, Convert.ToDecimal(r["PhiNhan"])));
                        _entity.Add(new Entity("FK_NguoiNhan", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                        _entity.Add(new Entity("ThuHo", DbType.Decimal, Convert.ToDecimal(r["ThuHo"])));
                    
                        
                        // diem_NhanDoGui returning 100 is treated as success; only then is the
                        // local balance reduced by the amount computed at the top.
                        if (CmdKEEPS.ObjCmd.ExecuteObj(_entity, "diem_NhanDoGui") == 100)
                        {
                            CmdKEEPS.et_UserLogin.SoDu -= _sotien;
                            // With other deliveries still listed, the form stays up: labels are
                            // refreshed to the new balance and only the clicked row leaves the
                            // grid.
                            if (_flex_GuiDo.Rows.Count > 1)
                            {
                                Set_Titel();
                                _flex_GuiDo.Rows.Remove(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]);
                                _date_colse = DateTime.Now;
                                return;
                            }

                            // Last delivery: the form hides and the confirmation dialog is shown
                            // with LOAIPHIEU 51 and the DataTable row.
                            ColseOpen.Box.ThongBaoMoTu_LayDo _util = new ColseOpen.Box.ThongBaoMoTu_LayDo();
                            _util.p_Row = r;

                            _util.LOAIPHIEU = 51; 

                            this.Hide();
                            _timer.Enabled = false;
                            _util.ShowDialog(this);
                            Set_Titel();
                            string id = _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["Tu"].ToString() ;
                            // Every DataTable row sharing the clicked row's Tu is removed, then
                            // AcceptChanges commits the removal so no deleted rows stay in the
                            // source.
                            DataRow[] arrrow = (_flex_GuiDo.DataSource as DataTable).Select("Tu='" + id + "'");
                            for (int j = 0; j < arrrow.Length; j++)
                                (_flex_GuiDo.DataSource as DataTable).Rows.Remove(arrrow[j]);
                            (_flex_GuiDo.DataSource as DataTable).AcceptChanges();

                            // When no rows remain the idle time is not reset, so the timer closes
                            // the form on a following tick once more than ten seconds have passed
                            // since the last reset.
                            if (_flex_GuiDo.Rows.Count > 0) _date_colse = DateTime.Now;
                            _timer.Enabled = true;
                            this.Show();
                            return;
                        }
                        // Reached when the door opened but the procedure did not return 100; the
                        // event is logged under LoaiPhieuID 21 without a message to the customer
                        // and without a charge.
                        ldiem.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                        ldiem.ID = Guid.NewGuid().ToString();
                        ldiem.IDPhieu = r["PK_ID"].ToString();
                        ldiem.LoaiPhieuID = 21;
                        ldiem.NgayTao = DateTime.Now;
                        ldiem.NoiDung = "Lỗi hệ thống xử lý dữ liệu, tủ có mở ";
                        ldiem.UserIDCreate = ldiem.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                        AppCode.Cmd.LogDem_AddRecord(ldiem); 
                        return;
                    }
                }
                 // Door did not open: the failure is logged under LoaiPhieuID 21 naming the
                 // compartment Tu, and the customer is asked to try again; nothing is charged.
                 ldiem.Diem =  CmdKEEPS.et_DiemLogin.PK_ID;
                 ldiem.ID = Guid.NewGuid().ToString();
                 ldiem.IDPhieu = r["PK_ID"].ToString();
                 ldiem.LoaiPhieuID = 21;
                 ldiem.NgayTao = DateTime.Now;
                 ldiem.NoiDung = "Ngăn tủ " + r["Tu"].ToString() + " ko mở được";
                 ldiem.UserIDCreate = ldiem.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                 AppCode.Cmd.LogDem_AddRecord(ldiem); 
                
               _timer.Enabled = false;
               _date_colse = DateTime.Now;
               msg = new frm_MessageBox("Thông báo", "Không mở được ngăn tủ, xin vui lòng thử lại!", false);
               msg.ShowDialog();
               _date_colse = DateTime.Now;
               _timer.Enabled = true;

            }
 
        }

        /// <summary>
        /// Delivers a laundry item: balance check, then the Xuong_GiaoDo_Sale transaction, then the
        /// door, then the local debit and row removal.
        /// </summary>
        void _filex_Click(object sender, EventArgs e)
        {
            // A count of 1 means the grid holds only its fixed header row, which the timer's label
            // also leaves out with Rows.Count - 1.
            if (_filex.Rows.Count == 1) return;
            frm_MessageBox msg = null;
            ObjLogDiem ldiem = new ObjLogDiem();
            PK_ID = _filex.Rows[_filex.RowSel]["PK_ID"].ToString();
            DataRow[] draws = (_filex.DataSource as DataTable).Select("PK_ID='" + PK_ID + "'");
            if (draws.Length == 0)
                return;
            _date_colse = DateTime.Now;
            // The balance is compared with SoTien of the matching DataTable row, not with grid
            // text.
            if (CmdKEEPS.et_UserLogin.SoDu < Convert.ToDecimal(draws[0]["SoTien"]))
            {
                _timer.Enabled = false;
                msg = new frm_MessageBox("Thông báo số dư", "Số dư của bạn không đủ để thanh toán...!", false);
                msg.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }
            string notes = "Lấy đồ tại ngăn tủ " + draws[0]["NoiDung"].ToString() + ", địa chỉ " + CmdKEEPS.et_DiemLogin.DiaChi;

            DataEntity _entity = new DataEntity();
            _entity.Add(new Entity("PK_ID", DbType.String, PK_ID));
            _entity.Add(new Entity("NoiDung", DbType.String, notes));
            _entity.Add(new Entity("FK_SaleGiao ", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
            // TinhTrang 42 is written for the delivered item; load_data_2_filex lists only items
            // with TinhTrang 41, so the item is not listed again after a reload.
            _entity.Add(new Entity("TinhTrang", DbType.Int32, 42));
            _entity.Add(new Entity("FK_NganID", DbType.Int32, Convert.ToInt32(draws[0]["FK_NganID"].ToString())));
            // Here the transaction is recorded before the door is driven. From this point the
            // local debit always happens, and a door that does not open is logged (LoaiPhieuID
            // 11) and told to the customer instead of the notice.
            if (CmdKEEPS.ObjCmd.ExecuteObj(_entity, "Xuong_GiaoDo_Sale") != 100)
            {
                _timer.Enabled = false;
                msg = new frm_MessageBox("Thông báo", "Lỗi xử lý giao dịch dữ liệu..!", false);
                msg.ShowDialog(this);

                ldiem.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                ldiem.ID = Guid.NewGuid().ToString();
                ldiem.IDPhieu = PK_ID;
                ldiem.LoaiPhieuID = 11;
                ldiem.NgayTao = DateTime.Now;
                ldiem.NoiDung = "Lỗi hệ thống xử lý dữ liệu, tủ có mở ";
                ldiem.UserIDCreate = ldiem.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                AppCode.Cmd.LogDem_AddRecord(ldiem);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }

            byte[] arr = new byte[3];
            // MaNgan uses the same "unit-door" layout as MaTu in the delivery handler.
            byte _door = Convert.ToByte(draws[0]["MaNgan"].ToString().Split('-')[1]);
            byte _unit = Convert.ToByte(draws[0]["MaNgan"].ToString().Split('-')[0]);
            int value = AppCode.Cmd._epanel.PanelOpenClock(_unit, _door, ref arr, CmdKEEPS.et_PortThietBi.ComLock);
            if (value == 0)
            {
                value = AppCode.Cmd._epanel.PanelReadClockStatus(_unit, _door, ref arr);
                // value becomes 100 only when the open command and the status read both return 0
                // and the status says open; any other outcome leaves a value other than 100.
                if (value == 0 && arr[0].ToString() == "1")
                { 
                    value = 100;
                }
            }
            dalsaTec.NghiepVu.ColseOpen.Box.frm_ThongBaoLayDo _util = new ColseOpen.Box.frm_ThongBaoLayDo();
            _util.PK_ID = PK_ID;
            _util._TenNgan = draws[0]["FK_NganID"].ToString();
            _util.FK_ID = draws[0]["MaNgan"].ToString();
            _util._TenNgan = draws[0]["NoiDung"].ToString();
            _util.SoTien = Convert.ToDecimal(draws[0]["SoTien"]);
            // The debit and the row removal below happen whether or not the door opened, since the
            // transaction was already recorded.
            CmdKEEPS.et_UserLogin.SoDu -= _util.SoTien;
            _timer.Enabled = false;
            // The notice dialog is shown, with the form hidden, only for a confirmed open door.
            if (value == 100)
            {
                this.Hide();
                _util.ShowDialog(this);
            }
            Set_Titel();
            _filex.Rows.Remove(_filex.Rows[_filex.RowSel]);
            if (value == 100 == false)
            {
                ldiem.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                ldiem.ID = Guid.NewGuid().ToString();
                ldiem.IDPhieu = PK_ID;
                ldiem.LoaiPhieuID = 11;
                ldiem.NgayTao = DateTime.Now;
                ldiem.NoiDung = "Ngăn tủ " + draws[0]["NoiDung"].ToString() + " ko mở được";
                ldiem.UserIDCreate = ldiem.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                AppCode.Cmd.LogDem_AddRecord(ldiem); 
                msg = new frm_MessageBox("Thông báo", "Không mở được ngăn tủ, xin vui lòng thử lại!", false);
                msg.ShowDialog(this);
            }
            // As in the delivery handler, an emptied grid leaves the idle time unreset so the
            // timer closes the form on a later tick.
            if (_filex.Rows.Count > 1) _date_colse = DateTime.Now;
            _timer.Enabled = true;
            this.Show();
            return; 
        }

        /// <summary>
        /// Runs every 100 ms once Load sets the interval. The form is disposed when the time since
        /// _date_colse has a nonzero day, hour or minute part or a seconds part above 10: 10.9 s
        /// keeps it open, 11.2 s disposes it.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now - _date_colse;
            if (ts.Days <= 0 && ts.Hours <= 0 && ts.Minutes <= 0 && ts.Seconds <= 10) { }
            else
            {
                _timer.Enabled = false;
                this.Dispose();
            }
            // The caption is refreshed on every tick from the grid's row count less its header
            // row; any exception while setting it is discarded.
            try
            {
                lbl_title_01.Text = "QUÝ KHÁCH CÓ " + (_filex.Rows.Count - 1).ToString() + " NGĂN ĐỒ GIẶT SẠCH CHỜ LẤY";
            }
            catch { }
        }

        /// <summary>
        /// Stops the timer so it does not keep ticking once the form is gone, whichever path
        /// disposed it.
        /// </summary>
        void ucl_Home_02_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        /// <summary>
        /// Set_Titel runs first and disposes the form if no user is logged in; the same check is
        /// repeated before any data is loaded.
        /// </summary>
        void ucl_Home_02_Load(object sender, EventArgs e)
        {
            Set_Titel();
            // Changes the delivery grid's selection mode from the Row mode set in the designer.
            _flex_GuiDo.SelectionMode = SelectionModeEnum.Default;
            if (CmdKEEPS.et_UserLogin == null) { this.Dispose(); return; }
            load_data_2_filex();
            // Must follow load_data_2_filex, because it reads _filex's row count to decide whether
            // deliveries are shown at all.
            load_data_2_filex_NhanDO();
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }

        private void btn_huyGiaoDich_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Opens the top-up form with LOAIPHIEU 52, hiding this form and pausing the timer
        /// meanwhile; Set_Titel afterwards shows any changed balance.
        /// </summary>
        private void btn_NapTien_Click(object sender, EventArgs e)
        { 
            frm_NapTien frm = new frm_NapTien();
            frm.LOAIPHIEU = 52;
            this.Hide();
            _timer.Enabled = false; 
            frm.ShowDialog(this);
            Set_Titel(); 
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
            this.Show();
 
        }

        /// <summary>
        /// Lists laundry items with TinhTrang 41 for the current point and user; the filter is
        /// appended to LOAD_DATA's query text with single quotes doubled in each value.
        /// </summary>
        private void load_data_2_filex()
        {
            string p = " and T_Giat.FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''") + "' and T_Giat.TinhTrang=41 and T_Giat.FK_UserID='" + CmdKEEPS.et_UserLogin.PK_ID.ToString().Replace("'", "''") + "'";
            DataSet ds = LOAD_DATA(p, 16);
            if (ds == null || ds.Tables.Count == 0) return;
            _filex.DataSource = ds.Tables[0]; 
            
            // Only the header row means no items, so the grid and its caption are hidden.
            if (_filex.Rows.Count == 1)
                _filex.Visible = lbl_title_01.Visible = false;
        }

        /// <summary>
        /// Delivery rows (TinhTrang 20 or 22) are queried only when _filex has no data rows;
        /// otherwise the delivery label and grid are simply hidden.
        /// </summary>
        private void load_data_2_filex_NhanDO()
        {
            string p = string.Empty;
            if (_filex.Rows.Count > 1) lbl_GuiDo.Visible = _flex_GuiDo.Visible = false;
            else 
            {
                p = " and FK_UserNhan='" + CmdKEEPS.et_UserLogin.PK_ID.ToString().Replace("'", "''") + "' and TinhTrang in ('20','22') and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''") + "'";
                DataSet ds = LOAD_DATA_WEB(p, 52);
                lbl_GuiDo.Visible = _flex_GuiDo.Visible = false;
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
                lbl_GuiDo.Visible = _flex_GuiDo.Visible = true;
                lbl_GuiDo.Text = "QUÝ KHÁCH CÓ " + ds.Tables[0].Rows.Count.ToString() + " NGĂN ĐỒ GỬI CHỜ NHẬN ";
                
                // Added display columns: the click prompt, a fee caption and ZZZ_Phi, the total a
                // click will charge.
                ds.Tables[0].Columns.Add("Click", typeof(string));
                ds.Tables[0].Columns.Add("Caption", typeof(string));
                ds.Tables[0].Columns.Add("ZZZ_Phi", typeof(decimal));

                foreach (DataRow dt in ds.Tables[0].Rows)
                {
                    dt["Click"] = "Bấm mở ngăn--->";
                    dt["Caption"] = "Phí lưu đồ";

                    // Times come from the row's Now and NgayLap columns, not from the kiosk clock.
                    DateTime datenow = Convert.ToDateTime(dt["Now"]);
                    DateTime date = Convert.ToDateTime(dt["NgayLap"]);
                    // Compartment states 25 and 26 carry no fees: ZZZ_Phi, PhiNhan and PhiGui are
                    // all zeroed.
                    if (Convert.ToInt32(dt["TT_NganTu"]) == 25 || Convert.ToInt32(dt["TT_NganTu"]) == 26)
                        dt["ZZZ_Phi"] = dt["PhiNhan"] = dt["PhiGui"] = 0;
                    else
                    {
                        // With Shipping off, the sender fee is zeroed so ChiuPhi adds nothing.
                        if (CmdKEEPS.et_PortThietBi.Shipping == false)
                            dt["PhiGui"] = 0;

                        // Same-day pick-up: PhiNhan, read as a per-hour rate, is multiplied by
                        // billed hours counted inclusively from the later of lodging hour and
                        // HourDayBiiling. With HourDayBiiling 8 and rate 2000, lodged 6:30 and
                        // picked up 11:10 gives (11-8+1)*2000 = 8000; lodged 9:00, picked up 9:40
                        // gives 1*2000; picked up before 8 gives 0.
                        if (datenow.Date == date.Date)
                        {
                            if (date.Hour < CmdKEEPS.et_PortThietBi.HourDayBiiling)
                                if (datenow.Hour >= CmdKEEPS.et_PortThietBi.HourDayBiiling)
                                    dt["PhiNhan"] = Math.Round((datenow.Hour - CmdKEEPS.et_PortThietBi.HourDayBiiling + 1) * Convert.ToDecimal(dt["PhiNhan"]), 0, MidpointRounding.AwayFromZero);
                                else dt["PhiNhan"] = 0;
                            else
                                dt["PhiNhan"] = Math.Round((datenow.Hour - date.Hour + 1) * Convert.ToDecimal(dt["PhiNhan"]), 0, MidpointRounding.AwayFromZero);
                            dt["ZZZ_Phi"] = Convert.ToDecimal(dt["ThuHo"]) + Convert.ToDecimal(dt["PhiNhan"]);
                            if (Convert.ToBoolean(dt["ChiuPhi"]))
                                dt["ZZZ_Phi"] = Convert.ToDecimal(dt["ZZZ_Phi"]) + Convert.ToDecimal(dt["PhiGui"]);
                        }
                        else
                        {
                            // Across days, IsRequire is charged per calendar day between the
                            // dates, e.g. lodged two dates earlier with IsRequire 5000 gives
                            // PhiNhan 10000.
                            TimeSpan timeOffset = datenow.Date - date.Date;
                            dt["PhiNhan"] = Math.Round(Convert.ToDecimal(dt["IsRequire"]) * timeOffset.Days, 0, MidpointRounding.AwayFromZero);
                            dt["ZZZ_Phi"] = Convert.ToDecimal(dt["ThuHo"]) + Convert.ToDecimal(dt["PhiNhan"]);
                            if (Convert.ToBoolean(dt["ChiuPhi"]))
                                dt["ZZZ_Phi"] = Convert.ToDecimal(dt["ZZZ_Phi"]) + Convert.ToDecimal(dt["PhiGui"]);
                        }
                    }
                }

                _flex_GuiDo.DataSource = ds.Tables[0];
                // No fixed rows, so every data row is a clickable delivery and the click handler's
                // zero-count check applies.
                _flex_GuiDo.Rows.Fixed = 0;
                lbl_GuiDo.Visible = _flex_GuiDo.Visible = true;
                _flex_GuiDo.Dock = DockStyle.Fill;

                if (_flex_GuiDo.Rows.Count == 0) { lbl_GuiDo.Visible = _flex_GuiDo.Visible = false; _filex.Dock = DockStyle.Fill; }

                _flex_GuiDo.Cols["Click"].StyleDisplay.ForeColor = System.Drawing.Color.Blue;
                for (int k = 0; k < _flex_GuiDo.Rows.Count; k++)
                {
                    _flex_GuiDo.Rows[k].Height = 50;  
                }
                
            }
        }
        /// <summary>
        /// Refreshes the header and contact labels from the session objects in CmdKEEPS, with the
        /// balance formatted N0; disposes the form instead when no user is logged in.
        /// </summary>
        void Set_Titel()
        {
            if (CmdKEEPS.et_UserLogin == null) { this.Dispose(); return; }
            lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            lbl_Web.Text = "Website: " + CmdKEEPS.et_TSTCLogin.Ten2;
        }

        #endregion
    }
}
