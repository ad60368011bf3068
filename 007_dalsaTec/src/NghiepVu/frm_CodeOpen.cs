/*
 * Loads the parcel waiting in one locker compartment, works out what the receiver owes, and lets
 * them top up or pay and open the compartment. On load, Set_infor fills ds_DuLieu, adds a per-row
 * total in ZZZ_Phi and loads the receiver into et_VN. The open handler checks the balance, posts
 * the pickup through ExecuteObj, optionally copies the record for a further drop-off, then drives
 * the lock panel. A 100 ms timer disposes the form once more than 15 seconds pass since
 * _date_colse, so each dialog pauses the timer and resets that moment around itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dalsaTec.NghiepVu
{
    public partial class frm_CodeOpen : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Filled by Set_infor; the buttons are disabled when it comes back empty or loading
        /// throws, so the open handler reads the first row of the first table without checking.
        /// </summary>
        DataSet ds_DuLieu;
        /// <summary>
        /// Start of the idle window that _timer_Tick measures; reset on load and after every
        /// dialog.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so a tick never interleaves with a click
        /// handler.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Receiver of the parcel, loaded by FK_UserNhan; its SoDu is checked and then lowered
        /// locally when the compartment is opened.
        /// </summary>
        TALVONIA.KEEP.ETL.DMS.ETL_NhanVien et_VN = new TALVONIA.KEEP.ETL.DMS.ETL_NhanVien();
        public frm_CodeOpen()
        {
            InitializeComponent();
            // Wiring happens after InitializeComponent because the handlers attach to controls it
            // creates.
            set_event();
        }
        void set_event()
        {
            this.Load += new EventHandler(Frm_CodeOpen_Load);
            _timer.Tick += new EventHandler(_timer_Tick);
            btn_NapTien.Click += new EventHandler(Btn_NapTien_Click);
            btn_Open.Click += new EventHandler(Btn_Open_Click);
            btn_Colse.Click += new EventHandler(Btn_Colse_Click);

            // Both buttons share the handler; it tells them apart later by the sender's name.
            btn_ThemDo.Click += new EventHandler(Btn_Open_Click);
        } 
        private void Btn_Colse_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            // The timer is stopped first so a pending tick does not act on the disposed form.
            this.Dispose();
        }
        private void Btn_Open_Click(object sender, EventArgs e)
        {
            dalsaTec.AppCode.ObjLogDiem et_Log = new dalsaTec.AppCode.ObjLogDiem();
            UI.frm_MessageBox frm;
            //kiểm tra tiền
            DataRow _row = ds_DuLieu.Tables[0].Rows[0];
            // Amount due is ThuHo plus PhiNhan, plus PhiGui only when ChiuPhi is true, the same
            // rule as ZZZ_Phi; for example 100,000 + 6,000 + 10,000 = 116,000.
            decimal _tien = Convert.ToDecimal(_row["ThuHo"]) + Convert.ToDecimal(_row["PhiNhan"]);
            if (Convert.ToBoolean(_row["ChiuPhi"])) _tien += Convert.ToDecimal(_row["PhiGui"]);
            // The timer is stopped while the message shows, and _date_colse is reset after it, so
            // reading time does not count toward the 15 second limit.
            if (et_VN.SoDu < _tien)
            {
                _timer.Enabled = false;
                _date_colse = DateTime.Now;
                frm = new UI.frm_MessageBox("Thông báo số dư", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                frm.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }

            // NoiDung1 to NoiDung4 are text lines describing the collected amount, the pickup fee,
            // the cash-on-delivery sum and the storage period.
            string Content = "Tiền thu hộ cho " + _row["NguoiGui"].ToString();
            TALVONIADataService.DataEngine.DataEntity _data = new TALVONIADataService.DataEngine.DataEntity();

            _data.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, _row["PK_ID"].ToString()));
            _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung1", DbType.String, Content));
            Content = "Phí nhận đồ tại " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung2", DbType.String, Content));
            Content = _row["NguoiNhan"].ToString() + " thu hộ tiền nhờ thu: " + Convert.ToDecimal(_row["ThuHo"]).ToString("N0");
            _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung3", DbType.String, Content));


            DateTime _now = Convert.ToDateTime(_row["Now"]);
            DateTime _NgayLap = Convert.ToDateTime(_row["NgayLap"]);

            // By default the storage period starts at the billing hour on the deposit day; if the
            // deposit was today and later than that hour, it starts at the deposit hour. Example:
            // billing hour 8, deposit at 10:20 today, now 14:35 gives a start of 10g and an end of
            // 14 giờ 35 phút.
            Content = "Phí lưu đồ tại tủ từ " + IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling.ToString()
                + "g ngày " + Convert.ToDateTime(_row["NgayLap"]).ToString("dd/MM")
                + " đến " + _now.ToString("HH") + " giờ "
                + _now.ToString("mm") + " phút ngày " + _now.ToString("dd/MM");
            if (_now.Date == _NgayLap.Date)
                if (_NgayLap.Hour > IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling)
                    Content = "Phí lưu đồ tại tủ từ " + _NgayLap.Hour.ToString() + "g ngày " + Convert.ToDateTime(_row["NgayLap"]).ToString("dd/MM")
                  + " đến " + _now.ToString("HH") + " giờ "
                  + _now.ToString("mm") + " phút ngày " + _now.ToString("dd/MM");

            _data.Add(new TALVONIADataService.DataEngine.Entity("NoiDung4", DbType.String, Content));
            _data.Add(new TALVONIADataService.DataEngine.Entity("PhiGui", DbType.Decimal, Convert.ToDecimal(_row["PhiGui"])));
            _data.Add(new TALVONIADataService.DataEngine.Entity("PhiNhan ", DbType.Decimal, Convert.ToDecimal(_row["PhiNhan"])));
            // The receiver's id, so the posted pickup is tied to et_VN.
            _data.Add(new TALVONIADataService.DataEngine.Entity("FK_NguoiNhan", DbType.Int32, et_VN.PK_ID));
            _data.Add(new TALVONIADataService.DataEngine.Entity("ThuHo", DbType.Decimal, Convert.ToDecimal(_row["ThuHo"])));
            //update thu nghiep vu

            if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_data, "diem_NhanDoGui") != 100)
            {
                // Any result other than 100 is treated as failure: the message and log are shown
                // and the method returns before the lock is driven or the balance is lowered.
                _timer.Enabled = false;
                _date_colse = DateTime.Now;
                frm = new UI.frm_MessageBox("Thông báo", "Giao dịch xử lý dữ liệu lỗi...!", false);
                frm.ShowDialog(this);
                et_Log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                et_Log.ID = Guid.NewGuid().ToString();
                et_Log.IDPhieu = _row["PK_ID"].ToString();
                et_Log.LoaiPhieuID = AppCode.ObjLogDiem.eLoaiPhieu.Lỗi_Code;

                et_Log.NgayTao = DateTime.Now;
                et_Log.NoiDung = "Lỗi hệ thống xử lý dữ liệu, tủ có mở ";
                // The receiver's phone number, Base64-encoded, fills both user fields of the log.
                et_Log.UserIDCreate = et_Log.UserIDRevcie = AppCode.CreateRequest.Base64Encode(et_VN.DienThoai.ToString());
                dalsaTec.AppCode.Cmd.LogDem_AddRecord(et_Log);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }

            // The open and extra drop-off buttons share this handler and are told apart by name.
            // The sender must be an FENNERELButtonX, or the cast throws.
            if (((TelsaRel.FENNERELButtonX)sender).Name == btn_ThemDo.Name)
            {
                // Only for the extra drop-off button, a second command copies the record; its
                // failure is only logged, and the compartment is still opened below.
                _data = new TALVONIADataService.DataEngine.DataEntity();
                _data.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, _row["PK_ID"].ToString()));
                _data.Add(new TALVONIADataService.DataEngine.Entity("LoaiID", DbType.Int32, (int)IDE_Web.AppCode.CmdKEEPS.ObjLoaiHD.LoaiHD._emCoDocPhieu));
                if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_data, "ZCopy_NghiepVu") != 100)
                {
                    //log loi nua
                    et_Log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                    et_Log.ID = Guid.NewGuid().ToString();
                    et_Log.IDPhieu = _row["PK_ID"].ToString();
                    et_Log.LoaiPhieuID = AppCode.ObjLogDiem.eLoaiPhieu.Lỗi_Code;

                    et_Log.NgayTao = DateTime.Now;
                    et_Log.NoiDung = "Lỗi hàm thêm mới bản ghi gửi đồ khi thêm đồ vào ngăn có đồ rồi..! ";
                    et_Log.UserIDCreate = et_Log.UserIDRevcie = AppCode.CreateRequest.Base64Encode(et_VN.DienThoai.ToString());
                    dalsaTec.AppCode.Cmd.LogDem_AddRecord(et_Log);
                }
            }
            //mở tủ           
            byte[] _dataBuff = new byte[3];
            // MaTu holds board and compartment separated by '-', for example "2-15" gives board 2
            // and compartment 15; a value without the dash or outside 0 to 255 throws here.
            byte _Nganmo = Convert.ToByte(_row["MaTu"].ToString().Split('-')[1]);
            byte _boID = Convert.ToByte(_row["MaTu"].ToString().Split('-')[0]);
            // kq starts as the open call's result; on 0 the status is read back, and only a first
            // status byte of 1 turns kq into 100, the success value tested below.
            int kq = AppCode.Cmd._epanel.PanelOpenClock(_boID, _Nganmo, ref _dataBuff, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
            if (kq == 0)
            {
                kq = AppCode.Cmd._epanel.PanelReadClockStatus(_boID, _Nganmo, ref _dataBuff);
                if (kq == 0 && _dataBuff[0].ToString() == "1") kq = 100;
            }

            // The local balance is lowered whether or not the lock reported open, since the pickup
            // was already posted.
            et_VN.SoDu -= _tien;
            NghiepVu.ColseOpen.Box.ThongBaoMoTu_LayDo mc = new ColseOpen.Box.ThongBaoMoTu_LayDo();
            mc.p_Row = _row;
            mc.LOAIPHIEU = AppCode.ObjLogDiem.eLoaiPhieu.Lấy_Đồ;
            this.Hide();
            _timer.Enabled = false;
            // The receiver is published as the signed-in user while the next dialog or failure log
            // runs, and cleared again afterwards.
            IDE_Web.AppCode.CmdKEEPS.et_UserLogin = et_VN;
            // On success the pickup notice is shown; otherwise the failure is logged with the
            // compartment's Tu value and the user is asked to retry.
            if (kq == 100) mc.ShowDialog(this);
            else
            {
                //log loi nua
                et_Log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                et_Log.ID = Guid.NewGuid().ToString();
                et_Log.IDPhieu = _row["PK_ID"].ToString();
                et_Log.LoaiPhieuID = AppCode.ObjLogDiem.eLoaiPhieu.Lỗi_Code;

                et_Log.NgayTao = DateTime.Now;
                et_Log.NoiDung = "Ngăn tủ " + _row["Tu"].ToString() + " ko mở được";
                et_Log.UserIDCreate = et_Log.UserIDRevcie = AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai.ToString());
                dalsaTec.AppCode.Cmd.LogDem_AddRecord(et_Log);
                frm = new UI.frm_MessageBox("Thông báo", "Không mở được ngăn tủ, xin vui lòng thử lại!", false);
                frm.ShowDialog(this);
            }
            IDE_Web.AppCode.CmdKEEPS.et_UserLogin = null;
            _timer.Enabled = true;
            this.Show();
        }
        private void Btn_NapTien_Click(object sender, EventArgs e)
        {
            frm_NapTien frm = new frm_NapTien();
            frm.LOAIPHIEU = AppCode.ObjLogDiem.eLoaiPhieu.Nap_Tien;
            this.Hide();
            _timer.Enabled = false;
            // The top-up credits the signed-in user, here the parcel's receiver, while it runs.
            IDE_Web.AppCode.CmdKEEPS.et_UserLogin = et_VN;
            frm.ShowDialog(this);
            IDE_Web.AppCode.CmdKEEPS.et_UserLogin = null;
            // The balance label is refreshed from et_VN after the top-up dialog closes.
            lbl_SoDu.Text = et_VN.SoDu.ToString("N0");
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
            this.Show();
        }
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The test amounts to more than 15 whole seconds: at 15.9 s Seconds is 15 and the
                // form stays, at 16 s it closes; any exception is swallowed.
                TimeSpan _time = DateTime.Now - _date_colse;
                if (_time.Days > 0 || _time.Hours > 0 || _time.Minutes > 0 || _time.Seconds > 15)
                {
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch { }
        }

        private void Frm_CodeOpen_Load(object sender, EventArgs e)
        {
            // Data is loaded before the timer starts, so a slow load does not use up the idle
            // window.
            Set_Titel();
            Set_infor();

            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }
        void Set_Titel()
        {
            lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
            lbl_Web.Text = "Website: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Ten2;
        }
        void Set_infor()
        {
            try
            {
                // Filters on TinhTrang 20 or 22, the current point and this compartment's PK_ID,
                // with single quotes in the id doubled.
                string _query = " and TinhTrang in (20,22) and FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString()
                     + "' and FK_TuID='" + ("" + PK_ID).Replace("'", "''") + "'";
                ds_DuLieu = LOAD_DATA_WEB(_query, AppCode.ObjLogDiem.eLoaiPhieu.Nap_Tien);

                if (ds_DuLieu == null || ds_DuLieu.Tables.Count == 0 || ds_DuLieu.Tables[0].Rows.Count == 0)
                {
                    btn_Open.Enabled = btn_NapTien.Enabled = btn_ThemDo.Enabled = false;
                    return;
                }

                // ZZZ_Phi holds each row's total due; PhiNhan is overwritten below from a unit
                // rate to the computed fee.
                ds_DuLieu.Tables[0].Columns.Add("ZZZ_Phi", typeof(decimal));
                foreach (DataRow _row in ds_DuLieu.Tables[0].Rows)
                {
                    DateTime _now = Convert.ToDateTime(_row["Now"]);
                    DateTime _NgayLap = Convert.ToDateTime(_row["NgayLap"]);
                    if (Convert.ToInt32(_row["TT_NganTu"]) == (int)AppCode.ObjLogDiem.eLoaiPhieu.Nghỉ_Có_Vật
                        || Convert.ToInt32(_row["TT_NganTu"]) == (int)AppCode.ObjLogDiem.eLoaiPhieu.Nghỉ_Không_Vật)
                    {
                        // For the two Nghỉ compartment states every fee is zero.
                        _row["ZZZ_Phi"] = _row["PhiGui"] = _row["PhiNhan"] = 0;
                    }
                    else
                    {
                        // When Shipping is off, the sending fee is never charged.
                        if (!IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.Shipping) _row["PhiGui"] = 0;

                        // On the deposit day the rate is charged per started hour, counting both
                        // ends. Example with billing hour 8: deposit 6:00 and now 10:xx gives
                        // (10-8+1)=3 hours, but now 7:xx gives 0; deposit 9:00 and now 11:xx gives
                        // 3 hours.
                        if (_now.Date == _NgayLap.Date)
                        {
                            //kiem tra khung gio ap dung phi
                            if (_NgayLap.Hour < IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling)
                            {
                                if (_now.Hour >= IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling)
                                    _row["PhiNhan"] = Math.Round(((decimal)_now.Hour - IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.HourDayBiiling + 1)
                                        * Convert.ToDecimal(_row["PhiNhan"]), 0, MidpointRounding.AwayFromZero);
                                else _row["PhiNhan"] = 0;
                            }
                            else
                                _row["PhiNhan"] = Math.Round((decimal)(_now.Hour - _NgayLap.Hour + 1) * Convert.ToDecimal(_row["PhiNhan"]), 0, MidpointRounding.AwayFromZero);
                        }
                        else
                            _row["PhiNhan"] = Math.Round(Convert.ToDecimal(_row["IsRequire"]) * (decimal)(_now.Date - _NgayLap.Date).Days, 0, MidpointRounding.AwayFromZero);

                        // Same total rule as the open handler: ThuHo plus PhiNhan, plus PhiGui
                        // when ChiuPhi is true.
                        _row["ZZZ_Phi"] = Convert.ToDecimal(_row["ThuHo"]) + Convert.ToDecimal(_row["PhiNhan"]);
                        if (Convert.ToBoolean(_row["ChiuPhi"])) _row["ZZZ_Phi"] = Convert.ToDecimal(_row["ZZZ_Phi"]) + Convert.ToDecimal(_row["PhiGui"]);
                    }
                }

                // Only the first row is shown and used by the handlers.
                txt_NganTu.Value = ds_DuLieu.Tables[0].Rows[0]["Tu"];
                txt_NgayGui.Value = Convert.ToDateTime(ds_DuLieu.Tables[0].Rows[0]["NgayLap"]).ToString("dd/MM/yyyy HH:mm");
                dc_SoTien.Value = ds_DuLieu.Tables[0].Rows[0]["ZZZ_Phi"];

                et_VN.Data = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetByID(ds_DuLieu.Tables[0].Rows[0]["FK_UserNhan"].ToString());
                lbl_User.Text = et_VN.TenGoi;
                lbl_SoDu.Text = et_VN.SoDu.ToString("N0");
            }
            catch
            {
                // On any failure the form stays visible with its actions disabled until the timer
                // closes it.
                btn_Open.Enabled = btn_NapTien.Enabled = btn_ThemDo.Enabled = false;
            }
        }
    }
}
