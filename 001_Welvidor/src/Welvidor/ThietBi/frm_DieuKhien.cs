/*
 * Drives a money box and a panel of compartment locks from one WinForms screen, with COM ports
 * read from AppConfig settings. The Open buttons connect each device and set _StartComN or
 * _StartCom_Lock. Start then runs bw as a loop: DoWork polls the box on the worker thread, and
 * RunWorkerCompleted, back on the UI thread, sends an online keep-alive, records box events, opens
 * or checks compartments and applies a scanned barcode before it restarts bw. Stop ends the loop
 * only by re-enabling Start, which the completion handler checks before each restart. Other
 * buttons send single box or lock commands and show the replies in txt_NoiDung.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TALVONIADataService.DataEngine;

namespace Welvidor.ThietBi
{
    public partial class frm_DieuKhien : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Holds the last Boxcommand result from the polling worker. bw_RunWorkerCompleted accepts
        /// box flags only while it is 0, and the error path leaves it at its previous value.
        /// </summary>
        int err = 0;
        int err2 = 0;
        int err3 = 0;
        string xx = "";
        private dalsaTec.DocTien.eBox _objeBox = new dalsaTec.DocTien.eBox();
        private dalsaTec.DocTien.ePanel _epanel = new dalsaTec.DocTien.ePanel();
        private dalsaTec.UI.AppConfig config = new dalsaTec.UI.AppConfig();
        private string _PortCom_N = string.Empty;
        private string _PortCom_Lock = string.Empty;
        private dalsaTec.DocTien.TraceText _objTrace = new dalsaTec.DocTien.TraceText();
        /// <summary>
        /// The argument passed to Boxcommand on each poll. It is 6 unless the SLMG setting parses
        /// when the box port is opened.
        /// </summary>
        private int SLMenhGia = 6;
        /// <summary>
        /// Denomination rows for this point. Notes is matched against the last two characters of
        /// the box's status text, and FK_ModuleID is the id written with each note.
        /// </summary>
        private DataTable _tbl_MenhGia = null;
        /// <summary>
        /// Result of the latest lock query, or null when that query returned no rows.
        /// </summary>
        private DataTable _tbl_Lock = null;
        /// <summary>
        /// Wait before the next box poll. It is reset to 500 ms every cycle and raised to 30 s for
        /// one cycle after an unknown code.
        /// </summary>
        private int int_Slepp_Tien = 500;
        private bool _StartComN = false;
        private bool _StartCom_Lock = false;
        /// <summary>
        /// Time of the last keep-alive that returned 100, compared with _dt_Run to decide when the
        /// next one is due.
        /// </summary>
        private DateTime _dt_online = DateTime.Now;
        /// <summary>
        /// Set each time bw or bw_Time is restarted, so _dt_Run minus _dt_online is the time since
        /// the last successful keep-alive.
        /// </summary>
        private DateTime _dt_Run = DateTime.Now;
        public frm_DieuKhien()
        {
            InitializeComponent();
            // Handlers are attached only after InitializeComponent, because the controls exist
            // only from that point.
            set_event();
        }
        private byte[] Condition = new byte[3];
        private byte[] odata = new byte[20];
        private void set_event()
        {
            this.Load += new EventHandler(frm_DieuKhien_Load);
            this.btn_N_Open.Click += new EventHandler(btn_N_Open_Click);
            this.tol_Config.Click += new EventHandler(tol_Config_Click);
            this.btn_N_Write.Click += new EventHandler(btn_N_Write_Click);
            this.btn_N_Colse.Click += new EventHandler(btn_N_Colse_Click);
            this.tol_Start.Click += new EventHandler(tol_Start_Click);
            this.tol_Stop.Click += new EventHandler(tol_Stop_Click);
            this.tol_Colse.Click += new EventHandler(tol_Colse_Click);
            //---------------
            this.bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            this.bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            this.txt_MaVach.Leave += new EventHandler(txt_MaVach_Leave);
            //---------------
            this.bw_Lock.DoWork += new DoWorkEventHandler(bw_Lock_DoWork);
            this.bw_Lock.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_Lock_RunWorkerCompleted);
            this.bw_Lock.ProgressChanged += new ProgressChangedEventHandler(bw_Lock_ProgressChanged);
            this.btn_Lock_Open.Click += new EventHandler(btn_Lock_Open_Click);
            this.btn_Lock_Colse.Click += new EventHandler(btn_Lock_Colse_Click);
            //---------------
            this.bw_Time.DoWork += new DoWorkEventHandler(bw_Time_DoWork);
            this.bw_Time.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_Time_RunWorkerCompleted);
        }

        /// <summary>
        /// Runs on the UI thread after each 500 ms wait. It may send the Edit_Diem_Onlie
        /// keep-alive, where a result of 100 refreshes _dt_online, and it rearms itself only while
        /// Start is disabled.
        /// </summary>
        private void bw_Time_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            TimeSpan ts = _dt_Run - _dt_online;
            if (_dt_online == _dt_Run || (!(ts.Milliseconds <= 2000 && ts.Days <= 0 && ts.Hours <= 0) || ts.Minutes > 0))
            {
                DataEntity k1 = new DataEntity();
                k1.Add(new Entity("PK_ID", DbType.String, IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID));
                k1.Add(new Entity("FK_UserID", DbType.Int32, IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID));
                if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(k1, "Edit_Diem_Onlie") == 100)
                {
                    _dt_online = DateTime.Now;
                }
            }
            if (!this.tol_Start.Enabled)
            {
                _dt_Run = DateTime.Now;
                this.bw_Time.RunWorkerAsync();
            }
            else this.bw_Time.CancelAsync();
        }

        private void bw_Time_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(500);
        }

        private void btn_Lock_Colse_Click(object sender, EventArgs e)
        {
            // Clearing _StartCom_Lock makes the main loop skip both lock steps from its next cycle
            // on.
            _epanel.CloseComPanle();
            btn_Lock_Open.Enabled = true;
            btn_Lock_Colse.Enabled = false;
            _StartCom_Lock = false;
        }

        private void btn_Lock_Open_Click(object sender, EventArgs e)
        {
            // A blank ComLock setting returns early, leaving the port closed and both buttons as
            // they were.
            _PortCom_Lock = config.GetValue_Style("ComLock");
            if (_PortCom_Lock.Trim().Length == 0) return;
            // The port is kept in the shared et_PortThietBi because every later PanelOpenClock
            // call here passes et_PortThietBi.ComLock rather than _PortCom_Lock.
            IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock = _PortCom_Lock;
            IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.LockVersion = config.GetValue_Style("VersionLock");
            _epanel.OpenPanel(_PortCom_Lock);
            btn_Lock_Open.Enabled = false;
            btn_Lock_Colse.Enabled = true;
            _StartCom_Lock = true;
        }

        private void bw_Lock_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bw_Lock_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string Filter = " and Khoa='3' and TinhTrang=10";
            load_data_2_tbl_Lock(Filter);
            if (_tbl_Lock != null)
            {
                byte[] mangdem = new byte[3];
                byte Value = Convert.ToByte(_tbl_Lock.Rows[0]["MaNgan"].ToString());
                int result = _epanel.PanelOpenClock(Value, Value, ref mangdem, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                if (result == 0)
                {
                    string _Command_N = "update T_Diem_Ngan set TinhTrang=11 where PK_ID='" + _tbl_Lock.Rows[0]["PK_ID"].ToString() + "'";
                    IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Command_N);
                }
            }
            // This loop keeps cycling only while Stop is enabled, that is, while the main loop is
            // running.
            if (tol_Stop.Enabled) bw_Lock.RunWorkerAsync();
            else bw_Lock.CancelAsync();
        }

        private void bw_Lock_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(500);
        }
        private void tol_Colse_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void bw_MaVach_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bw_MaVach_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.tol_Stop.Enabled) this.bw_MaVach.RunWorkerAsync();
            else this.bw_MaVach.CancelAsync();
        }

        /// <summary>
        /// The two-second sleep is the whole work, so that the completion handler is paced.
        /// </summary>
        private void bw_MaVach_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(2000);
        }
        private void txt_MaVach_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Applies the barcode typed or scanned into txt_MaVach to the users table. It sets
        /// bl_TienTrinh only when it wrote to the database.
        /// </summary>
        private void UpdateBarcode(ref bool bl_TienTrinh)
        {
            // Anything except exactly 10 characters after trimming is discarded. For example, a
            // 9-character entry clears the box without touching the database.
            if (txt_MaVach.Text.Trim().Length == 0 || txt_MaVach.Text.Trim().Length != 10)
            {
                txt_MaVach.Text = "";
                return;
            }
            // Single quotes are doubled because the code is spliced directly into SQL text.
            string _MaVach = txt_MaVach.Text.Trim().Replace("'", "''");
            // Gives every other user at this point, meaning any user whose code differs from the
            // scanned one, a fresh GUID as their code.
            string _Command_N = "update T_Users set MaVach='" + System.Guid.NewGuid().ToString() + "' where MaVach<>'" + _MaVach + "' and FK_DienID='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID + "'";
            IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Command_N);
            // Rewrites the scanned user's code and moves that user to this point. It must run
            // second: run first, it would change that user's code, and the MaVach<> test above
            // would then give that user a fresh GUID too.
            _Command_N = "update T_Users set MaVach='" + System.Guid.Empty.ToString() + "', FK_DienID='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID + "' where MaVach='" + _MaVach + "'";
            IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Command_N);
            txt_MaVach.Text = "";
            bl_TienTrinh = true;
        }

        /// <summary>
        /// Only re-enables Start, so the cycle that is running finishes and bw_RunWorkerCompleted
        /// does not restart bw. Both ports stay open.
        /// </summary>
        private void tol_Stop_Click(object sender, EventArgs e)
        {
            tol_Start.Enabled = true;
            tol_Stop.Enabled = false;
            grp_Box.Enabled = true;
            grp_Lock.Enabled = true;
        }
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // This sleep sets the pace of the loop, at 500 ms normally or 30 s after an
            // unrecognised code.
            System.Threading.Thread.Sleep(int_Slepp_Tien);
            try
            {
                if (_StartComN)
                {
                    err = _objeBox.Boxcommand(SLMenhGia);
                    // The worker thread hands the text to the UI thread that owns the box.
                    this.Invoke(new Action(() => txt_NoiDung.Value = "Chay dc....." + err));
                }
            }
            catch (Exception error)
            {
                this.Invoke(new Action(() => txt_NoiDung.Value = " Error: " + error.Message + " Ma loi :" + err));
            }
        }
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Each cycle runs in a fixed order: keep-alive, box flags, opening a pending compartment,
        /// checking opened ones, and then the barcode. bl_TienTrinh lets at most one of the last
        /// three steps act once box flags have been handled.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            #region phan ghi nhan still active
            bool bl_TienTrinh = false;
            TimeSpan ts = _dt_Run - _dt_online;
            // This compares TimeSpan components rather than totals. For example, a gap of 5 min 59
            // s (Minutes 5) skips the keep-alive, while 6 min calls Edit_Diem_Onlie.
            if (ts.Days <= 0 && ts.Hours <= 0 && ts.Minutes <= 5)
            {
            }
            else
            {
                DataEntity k1 = new DataEntity();
                k1.Add(new Entity("PK_ID", DbType.String, IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID));
                k1.Add(new Entity("FK_UserID", DbType.Int32, IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID));
                if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(k1, "Edit_Diem_Onlie")==100)
                {
                    _dt_online = DateTime.Now;
                }
            }
            #endregion
            int_Slepp_Tien = 500;
            if (_StartComN)
            {
                // When flag 2 is set and the poll succeeded, the last two characters of entry 17's
                // text are looked up in the denominations. A code that is not found, or a missing
                // table, delays the next poll to 30 s.
                if (_objeBox._propertyTCD[2]._Value == 1 & err == 0)
                {

                    String data = _objeBox._propertyTCD[17]._String;
                    // The status text must have at least two characters, or Substring throws.
                    data = data.Substring(data.Length - 2, 2);
                    if (_tbl_MenhGia != null && _tbl_MenhGia.Select("Notes='" + data.Trim() + "'").Length != 0)
                    {
                    }
                    else int_Slepp_Tien = 30000;
                    bl_TienTrinh = true;
                }
                // Flag 3 stores one note record for the same two-character code.
                if (_objeBox._propertyTCD[3]._Value == 1 & err == 0)
                {

                    String data = _objeBox._propertyTCD[17]._String;
                    data = data.Substring(data.Length - 2, 2);
                    // 100 is the success result; any other result, or no denomination table, ends
                    // the loop after this cycle by re-enabling Start.
                    if (_tbl_MenhGia == null || Insert_Record_to_2_Diem_Tien(data.Trim()) != 100)
                    {
                        tol_Start.Enabled = true;
                        tol_Stop.Enabled = false;
                    }
                    bl_TienTrinh = true;
                }
            }
            if (_StartCom_Lock)
            {
                if (!bl_TienTrinh)
                {
                    // Status 10 rows are compartments waiting to be opened. Only the first row is
                    // handled each cycle.
                    string Filter = " and Khoa='3' and TinhTrang=10";
                    load_data_2_tbl_Lock(Filter);
                    if (_tbl_Lock != null)
                    {
                        byte[] mangdem = new byte[3];
                        // MaNgan is "board-lock", e.g. "2-15".
                        string[] MaNgan = _tbl_Lock.Rows[0]["MaNgan"].ToString().Split('-');
                        byte Value = Convert.ToByte(MaNgan[1]);
                        int result = _epanel.PanelOpenClock(Convert.ToByte(MaNgan[0]), Value, ref mangdem, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                        // On result 0 the row moves to status 11, so this query no longer picks it
                        // up and the status check below takes over.
                        if (result == 0)
                        {
                            string _Command_N = "update T_Diem_Ngan set TinhTrang=11 where PK_ID='" + _tbl_Lock.Rows[0]["PK_ID"].ToString() + "'";
                            IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Command_N);
                            bl_TienTrinh = true;
                        }
                    }
                }
                // Doc su kien khoa mo
                if (!bl_TienTrinh)
                {
                    // Status 11 rows are compartments already commanded open; reading each lock's
                    // state is needed to see which ones report opened.
                    string Filter = " and Khoa='3' and TinhTrang=11";
                    load_data_2_tbl_Lock(Filter);
                    if (_tbl_Lock != null)
                    {
                        foreach (DataRow r in _tbl_Lock.Rows)
                        {
                            // MaNgan is "board-lock"; as on the kiosk, a status of 1 is opened.
                            string[] MaNgan = r["MaNgan"].ToString().Split('-');
                            byte[] data = new byte[3];
                            if (_epanel.PanelReadClockStatus(Convert.ToByte(MaNgan[0]), Convert.ToByte(MaNgan[1]), ref data) == 0 && data[0] == 1)
                            {
                                // Setting Khoa to 2 drops the row from both lock queries, since
                                // both of them filter on Khoa='3'.
                                string _Command_N = "update T_Diem_Ngan set Khoa=2 where PK_ID='" + r["PK_ID"].ToString() + "'";
                                IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Command_N);
                                bl_TienTrinh = true;
                            }
                        }
                    }
                }
            }
            // Bar Code
            if (!bl_TienTrinh)
                UpdateBarcode(ref bl_TienTrinh);
            // Start stays disabled for as long as the loop runs, so this test is what keeps the
            // cycle going.
            if (!this.tol_Start.Enabled)
            {
                _dt_Run = DateTime.Now;
                // The next cycle waits in bw_DoWork (500 ms, or 30 s after an unknown note).
                this.bw.RunWorkerAsync();
            }
        }


        /// <summary>
        /// Starts the loop even when neither port is open: each closed port only shows a notice,
        /// and the loop then does only the keep-alive and barcode work.
        /// </summary>
        private void tol_Start_Click(object sender, EventArgs e)
        {
            load_data_2_tble_MenhGia();
            if (_StartComN) grp_Box.Enabled = false;
            else MessageBox.Show("Chưa mở kết nối cổng Box - Money");
            if (_StartCom_Lock) grp_Lock.Enabled = false;
            else MessageBox.Show("Chưa mở kết nối cổng Lock");
            bw.RunWorkerAsync();
            // Disabling Start right away blocks a second click, which would call RunWorkerAsync
            // while bw is still busy, and BackgroundWorker rejects that.
            tol_Start.Enabled = false;
            tol_Stop.Enabled = true;
        }

        private void btn_N_Write_Click(object sender, EventArgs e)
        {
            byte[] sdata = new byte[20];
            byte[] mangdem = new byte[4];

            // Command 7 is sent directly on the UI thread. A status of 0 lists the box's reply,
            // and any other status is shown as a number.
            int stat = _objeBox.Boxcommand(7);
            if (stat == 0)
            {

                txt_NoiDung.Value = _objeBox.ACKin.ToString("X") + "  " + _objeBox.ACKout.ToString("X") + "/////" + Environment.NewLine;
                // Entries 0 to 16 whose _Value is 1 are appended one per line, and entry 17's text
                // ends the block.
                for (int kkk = 0; kkk < 17; kkk++)
                {
                    if (_objeBox._propertyTCD[kkk]._Value == 1)
                        txt_NoiDung.Text = txt_NoiDung.Text + _objeBox._propertyTCD[kkk]._String + Environment.NewLine;
                }
                txt_NoiDung.Value = txt_NoiDung.Text + _objeBox._propertyTCD[17]._String;
                return;
            }
            else
            {
                txt_NoiDung.Value = stat.ToString();
                return;
            }

        }

        private void frm_DieuKhien_Load(object sender, EventArgs e)
        {
            load_data_2_SOTu();
            // The file-based config type is set here, before any button reads a setting through
            // GetValue_Style.
            config.ConfigType = AZLib.AZClass.et_StyleConfig.File;
        }

        private void tol_Config_Click(object sender, EventArgs e)
        {
            frm_Config frm = new frm_Config();
            frm.ShowDialog();
        }

        private void btn_N_Open_Click(object sender, EventArgs e)
        {

            _PortCom_N = config.GetValue_Style("ComBox");

            try
            {
                // If SLMG does not parse, SLMenhGia keeps its previous value. This parse runs
                // before the port check, so it takes effect even when the port is blank.
                SLMenhGia = Convert.ToInt32(config.GetValue_Style("SLMG"));
            }
            catch { }
            if (_PortCom_N.Trim().Length == 0) return;

            _objeBox.OpenBox(_PortCom_N);
            _StartComN = true;
            btn_N_Open.Enabled = false;
            btn_N_Colse.Enabled = true;
        }

        private void btn_N_Colse_Click(object sender, EventArgs e)
        {
            _objeBox.CloseComBox();
            _StartComN = false;
            btn_N_Open.Enabled = true;
            btn_N_Colse.Enabled = false;
        }
        private void load_data_2_tble_MenhGia()
        {
            string Filter = " and FK_UserID='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID + "' and T_ModuleUser.LoaiID=1";
            // An empty result returns early and leaves any earlier table in place, unlike
            // load_data_2_tbl_Lock.
            DataSet ds = LOAD_DATA(Filter, 9);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            _tbl_MenhGia = ds.Tables[0];
        }
        /// <summary>
        /// Appends i_cod to the filter for this point's rows. _tbl_Lock is set to null before the
        /// query, so an empty result never leaves earlier rows behind to act on.
        /// </summary>
        private void load_data_2_tbl_Lock(string i_cod)
        {
            string Filter = " and FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID + "'";
            Filter += i_cod;
            DataSet ds = LOAD_DATA(Filter, 10);
            _tbl_Lock = null;
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            _tbl_Lock = ds.Tables[0];
        }
        /// <summary>
        /// Builds one Edit_Diem_Tien call for a single note with status 2 and quantity 1.
        /// FK_MenhGiaID comes from the first denomination row whose Notes equals i_MenhGia, and
        /// indexing [0] throws if no row matches.
        /// </summary>
        private int Insert_Record_to_2_Diem_Tien(string i_MenhGia)
        {
            DataEntity k1 = new DataEntity();
            k1.Add(new Entity("PK_ID", DbType.String, DBNull.Value));
            k1.Add(new Entity("FK_DiemID", DbType.Int32, Convert.ToInt32(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID)));
            k1.Add(new Entity("FK_MenhGiaID", DbType.String, _tbl_MenhGia.Select("Notes='" + i_MenhGia + "'")[0]["FK_ModuleID"].ToString()));
            k1.Add(new Entity("FK_UserID", DbType.Int32, DBNull.Value));
            k1.Add(new Entity("GhiChu", DbType.String, DBNull.Value));
            k1.Add(new Entity("NgayNap", DbType.DateTime, DBNull.Value));
            k1.Add(new Entity("TinhTrang", DbType.Int32, 2));
            k1.Add(new Entity("SoLuong", DbType.Int32, 1));
            return IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(k1, "Edit_Diem_Tien");
        }
        private void load_data_2_SOTu()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Text", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            DataRow dr;
            // Fills 70 entries, "So 1" to "So 70". Each value is the number stored as a string, so
            // entry index = value - 1.
            for (int i = 1; i < 71; i++)
            {
                dr = dt.NewRow();
                dr[0] = "So " + i.ToString();
                dr[1] = i;
                dt.Rows.Add(dr);
            }
            this.cbo_Lock.DisplayMember = "Text";
            this.cbo_Lock.ValueMember = "Value";
            this.cbo_Lock.DataSource = dt;
            this.cbo_Lock.SelectedIndex = 0;
        }

        private void btn_OpenLock_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] mangdem = new byte[3];
                byte Number = Convert.ToByte(this.cbo_Lock.SelectedValue.ToString());
                byte Panel = 1;
                // Maps a combo entry to a board and a lock. For example, "So 24" (index 23) gives
                // board 1, lock 24, and "So 30" (index 29) gives board 2, lock 6.
                if (this.cbo_Lock.SelectedIndex > 23)
                {
                    Number = Convert.ToByte((Convert.ToInt32(this.cbo_Lock.SelectedValue.ToString()) - 24).ToString());
                    Panel = 2;
                }
                // This test runs after the one above and overrides it. For example, "So 60" (index
                // 59) first becomes board 2, lock 36, and then board 3, lock 12.
                if (this.cbo_Lock.SelectedIndex > 47)
                {
                    Number = Convert.ToByte((Convert.ToInt32(this.cbo_Lock.SelectedValue.ToString()) - 48).ToString());
                    Panel = 3;
                }
                int result = _epanel.PanelOpenClock(Panel, Number, ref mangdem, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                if (result == 0)
                {
                    // On success the first reply byte is shown in hexadecimal. Otherwise the
                    // numeric result is shown.
                    txt_NoiDung.Text = "Data " + mangdem[0].ToString("X");
                }
                else
                {
                    txt_NoiDung.Text = result.ToString();
                }
            }
            catch (Exception ex)
            {
                // Reached when the selected value cannot be converted to a byte, for example when
                // it is missing, and the selected value is shown alongside the message.
                txt_NoiDung.Text = ex.Message + Environment.NewLine + this.cbo_Lock.SelectedValue;
            }
        }
    }
}
