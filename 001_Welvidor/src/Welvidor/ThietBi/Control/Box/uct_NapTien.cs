/*
 * Takes cash notes from a device box and credits them to the logged-in user. Loading fills a
 * denomination table bound to the grid and starts a BackgroundWorker that sleeps, then polls the
 * box. Each completion reads the box flags, matches the note code against the table, stores an
 * accepted note through Edit_Diem_Tien, adds it to the balance and refreshes the grid and total.
 * Notes that can't be credited are written to the point log instead. The worker is restarted after
 * every round until the control is disposed or a minute passes without activity, which sends the
 * screen back to home.
 */
using System;
using System.Data;
using TALVONIADataService.DataEngine;
using IDE_Web.AppCode;
using KEEPING.AppCode;

namespace Welvidor.ThietBi.Control.Box
{
    public partial class uct_NapTien : ulc_Base
    {
        #region "Khia bao"
        /// <summary>
        /// Delay in milliseconds the worker sleeps before each poll; the completion handler resets
        /// it to 500 every round and raises it to 30000 only for the round after an unmatched note.
        /// </summary>
        int int_Slepp_Tien = 500;
        /// <summary>
        /// Result of the last Boxcommand call, written on the worker thread and read by the
        /// completion handler, which runs only after DoWork returns, so each read sees the current
        /// round's value; zero counts as success.
        /// </summary>
        int err;
        System.Data.DataSet ds_log = null;
        System.Data.DataTable _tbl_MenhGia;
        /// <summary>
        /// Time of the last activity, set at load and whenever either box flag fires; the
        /// completion handler measures idle time from it.
        /// </summary>
        DateTime _dt_Run;
        /// <summary>
        /// Stays true while the control lives; Disposed sets it false so the poll loop stops
        /// restarting itself.
        /// </summary>
        bool _StopRun = true;
        #endregion
        public uct_NapTien()
        {
            // set_event must come after InitializeComponent because it subscribes to btn_Back and
            // bw, which exist only once that has run.
            InitializeComponent(); set_event();
        }
        #region "Su kien"
        void set_event()
        {
            this.Load += new EventHandler(uct_NapTien_Load);
            btn_Back.Click += new EventHandler(btn_Back_Click);
            this.Disposed += new EventHandler(uct_NapTien_Disposed);
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }
        #endregion
        #region "Su kien ngam"

        /// <summary>
        /// Runs on the UI thread after each poll and is the body of the polling loop: it handles
        /// any note reported, then either leaves for home or starts the next poll.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            int_Slepp_Tien = 500;
            if (Cmd._eBox._propertyTCD[2]._Value == 1 & err == 0)
            {
                string _Value = Cmd._eBox._propertyTCD[17]._String;
                // The note code is the last two characters of the string at index 17; a string
                // shorter than two characters makes Substring throw.
                _Value = _Value.Substring(_Value.Length - 2, 2);

                // A null table, meaning no denominations were loaded, counts the same as an
                // unmatched code.
                if (_tbl_MenhGia == null || _tbl_MenhGia.Select("Notes='" + _Value.Trim() + "'").Length == 0)
                {

                    int_Slepp_Tien = 30000;
                }
                _dt_Run = System.DateTime.Now;
            }
            if (Cmd._eBox._propertyTCD[3]._Value == 1 & err == 0)  //Chap nhan tien vao
            {

                string str_MenhGia = Cmd._eBox._propertyTCD[17]._String;
                str_MenhGia = str_MenhGia.Substring(str_MenhGia.Length - 2, 2);
                bool _Check = false;
                DataRow[] _dr = _tbl_MenhGia == null ? new DataRow[0] : _tbl_MenhGia.Select("Notes='" + str_MenhGia.Trim() + "'");
                if (_dr.Length != 0)
                {
                    // The insert is attempted only for a code found in the table, because
                    // Insert_Record_to_2_Diem_Tien indexes the first Select result without
                    // checking. Only a return of 100 counts as stored; any other value leaves grid
                    // and balance untouched and falls through to the log.
                    if (Insert_Record_to_2_Diem_Tien(str_MenhGia.Trim(), Convert.ToDecimal(_dr[0]["DonGia"])) == 100)
                    {
                        _dr[0]["SoLuong"] = Convert.ToInt32(_dr[0]["SoLuong"]) + 1;
                        // Example: DonGia 50000 and a second note of that kind gives SoLuong 2 and
                        // SoTien 100000; the total below sums SoTien over every row.
                        _dr[0]["SoTien"] = Convert.ToInt32(_dr[0]["SoLuong"]) * Convert.ToDecimal(_dr[0]["DonGia"]);
                        //4.- Cong them vao so du
                        CmdKEEPS.et_UserLogin.SoDu += Convert.ToDecimal(_dr[0]["DonGia"]);
                        // AcceptChanges marks the edited row as unchanged before the grid is
                        // refreshed and the total recomputed.
                        _tbl_MenhGia.AcceptChanges(); _flex.Update();
                        z_Cong.Text = Convert.ToDecimal(_tbl_MenhGia.Compute("Sum(SoTien)", "1=1")).ToString("N0");
                        _Check = true;
                    }
                }
                #region.add Log diem
                // A note that is unmatched or whose insert failed is logged with its raw
                // two-character code, so it is recorded even though it was not credited.
                if (!_Check)
                {
                    KEEPING.AppCode.ObjLogDiem _o = new ObjLogDiem();
                    _o.ID = Guid.NewGuid().ToString();
                    _o.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                    _o.IDPhieu = string.Empty;
                    _o.LoaiPhieuID = 0;
                    _o.NoiDung = str_MenhGia;
                    _o.NgayTao = System.DateTime.Now;
                    _o.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                    Cmd.LogDem_AddRecord(_o);
                }
                #endregion.add Log diem
                _dt_Run = System.DateTime.Now;
            }
            TimeSpan _t_Out = System.DateTime.Now - _dt_Run;
            // Any gap of one minute or more sets Minutes or a larger part, so the control returns
            // to home after about a minute with no note.
            if (_t_Out.Days > 0 || _t_Out.Hours > 0 || _t_Out.Minutes > 0 || _t_Out.Seconds > 60)
            {
                ((frm_Main)this.ParentForm).AddControlToPalen(new home(), true);
            }
            else
            {
                // The worker is restarted only from here, so each poll begins after the previous
                // one has completed and runs never overlap.
                if (_StopRun)
                    bw.RunWorkerAsync();
                else bw.CancelAsync();
            }
        }

        void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The pause runs on the worker thread. It is 500 ms normally and 30 s after an
            // unrecognised note.
            System.Threading.Thread.Sleep(int_Slepp_Tien);
            err = Cmd._eBox.Boxcommand(CmdKEEPS.et_PortThietBi.SoLuongTien);
        }
        /// <summary>
        /// Clearing _StopRun stops the next completion from restarting the worker; any exception
        /// here is swallowed.
        /// </summary>
        void uct_NapTien_Disposed(object sender, EventArgs e)
        {
            try
            {
                _StopRun = false;

                if (bw.IsBusy)
                    bw.CancelAsync();
            }
            catch { }
        }

        void uct_NapTien_Load(object sender, EventArgs e)
        {
            load_data_2_tble_MenhGia();
            try
            {
                // RunWorkerAsync throws if the worker is already busy; the catch lets loading go
                // on, and _dt_Run starts the idle clock either way.
                bw.RunWorkerAsync();
            }
            catch { } _dt_Run = System.DateTime.Now;
        }
        void btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                // The return screen depends on LOAIPHIEU: 51 opens ulc_Home_01 with its dialog
                // off, -51 a notice, 52 to 57 their matching home controls, and any other value
                // ucl_Home. Failures are swallowed.
                if (LOAIPHIEU == 51)
                {
                    Welvidor.ThietBi.Control.DaiLy.ulc_Home_01 _ldc = new Welvidor.ThietBi.Control.DaiLy.ulc_Home_01();
                    _ldc._ShowDiaLog = false;
                    ((frm_Main)this.ParentForm).AddControlToPalen(_ldc, false);
                }
                else
                    if (LOAIPHIEU == -51)
                    {
                        Welvidor.ThietBi.Control.DaiLy.ucl_ThongBao _ldc = new Welvidor.ThietBi.Control.DaiLy.ucl_ThongBao();
                        ((frm_Main)this.ParentForm).AddControlToPalen(_ldc, false);
                    }
                    else
                        if (LOAIPHIEU == 52)
                        {
                            ((frm_Main)this.ParentForm).AddControlToPalen(new Welvidor.ThietBi.Control.DaiLy.ucl_Home_02(), false);
                        }
                        else
                            if (LOAIPHIEU == 53)
                            {
                                ((frm_Main)this.ParentForm).AddControlToPalen(new Welvidor.ThietBi.Control.DaiLy.ucl_home_03(), false);
                            }
                            else
                                if (LOAIPHIEU == 54)
                                {
                                    ((frm_Main)this.ParentForm).AddControlToPalen(new Welvidor.ThietBi.Control.DaiLy.ucl_Home_04(), false);
                                }
                                else
                                    if (LOAIPHIEU == 55)
                                    {
                                        ((frm_Main)this.ParentForm).AddControlToPalen(new Welvidor.ThietBi.Control.DaiLy.ucl_Home_05(), false);
                                    }
                                    else
                                        if (LOAIPHIEU == 56)
                                        {
                                            ((frm_Main)this.ParentForm).AddControlToPalen(new Welvidor.ThietBi.Control.DaiLy.ucl_Home_06(), false);
                                        }
                                        else
                                            if (LOAIPHIEU == 57)
                                            {
                                                ((frm_Main)this.ParentForm).AddControlToPalen(new Welvidor.ThietBi.Control.DaiLy.ucl_Home_07(), false);
                                            }
                                            else
                                                ((frm_Main)this.ParentForm).AddControlToPalen(new ucl_Home(), false);
            }
            catch
            {
            }
        }
        #endregion
        #region "ham su dung"
        void OpenEbox()
        {
            // A blank port setting leaves the box unopened.
            if (CmdKEEPS.et_PortThietBi.ComBox.Trim().Length == 0)
                return;
            Cmd._eBox.OpenBox(CmdKEEPS.et_PortThietBi.ComBox.Trim());
        }
        void load_data_2_tble_MenhGia()
        {
            string _str_fillter = " and FK_UserID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and T_ModuleUser.LoaiID=1";
            // When the query yields no rows the method returns early, leaving _tbl_MenhGia null
            // and the grid unbound, so every note then takes the log path.
            DataSet ds = LOAD_DATA(_str_fillter, 9);
            if (ds != null && ds.Tables.Count != 0)
            {
                if (ds.Tables[0].Rows.Count == 0) return;
                ds.Tables[0].Columns.Add("SoLuong", typeof(System.Int32));
                ds.Tables[0].Columns.Add("SoTien", typeof(System.Decimal));
                ds.Tables[0].Columns.Add("DonGia", typeof(System.Decimal));
                foreach (DataRow _rows in ds.Tables[0].Rows)
                {
                    // Each unit price is parsed from the NoiDung text, so a non-numeric value
                    // throws here; counters start at zero, so the first total shown is 0.
                    _rows["DonGia"] = Convert.ToDecimal(_rows["NoiDung"]);
                    _rows["SoLuong"] = _rows["SoTien"] = 0;
                }
                _tbl_MenhGia = ds.Tables[0];
                _flex.DataSource = _tbl_MenhGia;
                z_Cong.Text = Convert.ToDecimal(_tbl_MenhGia.Compute("Sum(SoTien)", "1=1")).ToString("N0");

            }
        }
        /// <summary>
        /// Builds the parameter set for the Edit_Diem_Tien command, recording one note of amount
        /// SoTien for the logged-in point and user, and returns the ExecuteObj result, which the
        /// caller treats as stored only when it is 100. i_MenhGia must match a Notes row.
        /// </summary>
        int Insert_Record_to_2_Diem_Tien(string i_MenhGia, decimal SoTien)
        {
            TALVONIADataService.DataEngine.DataEntity _de = new TALVONIADataService.DataEngine.DataEntity();
            // 1.- PK_ID
            _de.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, System.DBNull.Value));
            // 2.- FK_DiemID
            _de.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", System.Data.DbType.Int32, Convert.ToInt32(CmdKEEPS.et_DiemLogin.PK_ID)));
            // 3.- Loai menh gia
            _de.Add(new TALVONIADataService.DataEngine.Entity("FK_MenhGiaID", System.Data.DbType.String, _tbl_MenhGia.Select("Notes='" + i_MenhGia + "'")[0]["FK_ModuleID"].ToString()));
            // 4.- UserID
            _de.Add(new TALVONIADataService.DataEngine.Entity("FK_UserID", System.Data.DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
            // 5.- GhiChu
            _de.Add(new TALVONIADataService.DataEngine.Entity("GhiChu", System.Data.DbType.String, "Nạp tiền vào tài khoản"));
            // 6.- NgayNap
            _de.Add(new TALVONIADataService.DataEngine.Entity("NgayNap", System.Data.DbType.DateTime, System.DBNull.Value));
            // 7.- TinhTrang
            _de.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", System.Data.DbType.Int32, 2));
            // 8.- SoLuong
            _de.Add(new TALVONIADataService.DataEngine.Entity("SoLuong", System.Data.DbType.Int32, 1));
            // 9.- SoTien
            _de.Add(new TALVONIADataService.DataEngine.Entity("SoTien", System.Data.DbType.Decimal, SoTien));
            return CmdKEEPS.ObjCmd.ExecuteObj(_de, "Edit_Diem_Tien");

        }
        /// <summary>
        /// Loads the naptien log only when ds_log is still empty; if the file yields no tables, an
        /// empty NapTien table with four columns is created in its place.
        /// </summary>
        void CreateXML()
        {
            if (ds_log == null || ds_log.Tables.Count == 0)
            {
                ds_log = Cmd.Read_XMLFile("\\log\\naptien");
                if (ds_log == null || ds_log.Tables.Count == 0)
                {
                    ds_log = new DataSet();
                    System.Data.DataTable _tableLog = new DataTable("NapTien");
                    _tableLog.Columns.Add("CreatedDate", typeof(DateTime));
                    _tableLog.Columns.Add("DienThoai", typeof(string));
                    _tableLog.Columns.Add("MenhGia", typeof(string));
                    _tableLog.Columns.Add("ID", typeof(string));
                    ds_log.Tables.Add(_tableLog);
                }

            }
        }
        #endregion




    }
}
