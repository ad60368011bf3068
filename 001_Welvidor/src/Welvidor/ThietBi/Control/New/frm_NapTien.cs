/*
 * A WinForms deposit screen polls a cash-accepting device in a loop on a BackgroundWorker and
 * credits each recognised note to the logged-in user. On load it fills the header labels, loads
 * the denomination table into the grid and starts the worker. Each pass sleeps and queries the
 * device. The completion handler then reads the device status, records a matched note through a
 * data-service call, updates the totals and restarts the worker; unmatched notes are logged
 * instead. The loop ends when the form is disposed, either by the back button or after about a
 * minute without device activity.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace Welvidor.ThietBi.Control.New
{
    public partial class frm_NapTien : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Reset to 500 at the start of every completion, so a 30000 ms pause lasts for only one
        /// pass.
        /// </summary>
        int int_Slepp_Tien = 500;
        /// <summary>
        /// Result of the last Boxcommand, written on the worker thread and read in the completion
        /// handler; any nonzero value skips both status checks for that pass.
        /// </summary>
        int err = 0;
        /// <summary>
        /// Denomination rows bound to the grid; null when the load query returns nothing, in which
        /// case every device code counts as unmatched.
        /// </summary>
        DataTable _tbl_MenhGia = null;
        /// <summary>
        /// Time of the last device event; the completion handler disposes the form once this is a
        /// minute or more in the past.
        /// </summary>
        DateTime _dt_Run;
        DataSet ds_log = null;
         /// <summary>
         /// While true the completion handler restarts the worker; the Disposed handler sets it
         /// false to end the loop.
         /// </summary>
         private bool _StopRun = true;
        public int LOAIPHIEU = 0;
        public frm_NapTien()
        {
            // Events are wired only after InitializeComponent, because bw and btn_Back must exist
            // first.
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            this.Load += new EventHandler(uct_NapTien_Load);
            this.btn_Back.Click += new EventHandler(btn_Back_Click);
            this.Disposed += new EventHandler(uct_NapTien_Disposed);
            bw.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }

        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            int_Slepp_Tien = 500;
            // Flag 2 set: a code is reported but nothing is credited here; an unknown code only
            // lengthens the next pause, and any status-2 event refreshes the idle timer.
            if (KEEPING.AppCode.Cmd._eBox._propertyTCD[2]._Value == 1 && err == 0)
            {
                string i_TCD = KEEPING.AppCode.Cmd._eBox._propertyTCD[17]._String;
                // The denomination key is the last two characters of the device string, matched
                // against the Notes column, so the string needs at least two characters.
                i_TCD = i_TCD.Substring(i_TCD.Length - 2, 2);
                DataRow[] tbl = _tbl_MenhGia == null ? new DataRow[0] : _tbl_MenhGia.Select("Notes='" + i_TCD.Trim() + "'");
                if (tbl.Length != 0) { }
                else
                    int_Slepp_Tien = 30000;

                _dt_Run = System.DateTime.Now;
            }

            // Flag 3 set: the note is credited only when its code matches a row and the insert
            // returns 100; otherwise it is logged.
            if (KEEPING.AppCode.Cmd._eBox._propertyTCD[3]._Value == 1 && err == 0)
            {
                string i_TCD = KEEPING.AppCode.Cmd._eBox._propertyTCD[17]._String;
                i_TCD = i_TCD.Substring(i_TCD.Length - 2, 2);
                Boolean _isInstall = false;
                DataRow[] tbl = _tbl_MenhGia == null ? new DataRow[0] : _tbl_MenhGia.Select("Notes='" + i_TCD.Trim() + "'");
                if (tbl.Length != 0)
                {
                    if (Insert_Record_to_2_Diem_Tien(i_TCD.Trim(),Convert.ToDecimal(tbl[0]["DonGia"])) == 100)
                    {
                        tbl[0]["SoLuong"] = Convert.ToInt32(tbl[0]["SoLuong"]) + 1;
                        // Worked example: DonGia 50000 with SoLuong going from 2 to 3 gives SoTien
                        // 150000; z_Cong then shows the sum of SoTien over all rows.
                        tbl[0]["SoTien"] = Convert.ToInt32(tbl[0]["SoLuong"]) * Convert.ToDecimal(tbl[0]["DonGia"]);

                        IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu += Convert.ToDecimal(tbl[0]["DonGia"]);
                        _tbl_MenhGia.AcceptChanges();
                        _flex.Update();
                        z_Cong.Text = Convert.ToDecimal(_tbl_MenhGia.Compute("Sum(SoTien)", "1=1")).ToString("N0");
                        _isInstall = true;
                    }
                }

                // Unmatched codes and failed inserts both end up here; the log row carries the raw
                // code and the user's phone number Base64-encoded.
                if (_isInstall == false)
                {
                    KEEPING.AppCode.ObjLogDiem _LogDiem = new KEEPING.AppCode.ObjLogDiem();
                    _LogDiem.ID = Guid.NewGuid().ToString();
                    _LogDiem.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                    _LogDiem.IDPhieu = string.Empty;
                    _LogDiem.LoaiPhieuID = 0;

                    _LogDiem.NoiDung = i_TCD;
                    _LogDiem.NgayTao = System.DateTime.Now;
                    _LogDiem.UserIDCreate = KEEPING.AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai.ToString());
                    KEEPING.AppCode.Cmd.LogDem_AddRecord(_LogDiem);
                }
                _dt_Run = System.DateTime.Now;
            }
   
            TimeSpan ts = System.DateTime.Now - _dt_Run;
            // Only Minutes and larger parts decide this, since Seconds never exceeds 59: 45 s
            // elapsed restarts the worker, while 1 min 5 s gives Minutes 1 and disposes the form.
            if (ts.Days <= 0 && ts.Hours <= 0 && ts.Minutes <= 0 && ts.Seconds <= 60)
            {
                // This is the only place the worker is restarted, so each pass begins after the
                // previous pass's results are handled.
                if (_StopRun)
                    bw.RunWorkerAsync();
                else
                    bw.CancelAsync();
            }
            else
                Dispose();
        }

        private void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Only the device result is stored here; all table, balance and control updates happen
            // in RunWorkerCompleted. The pause sets the polling interval: 500 ms normally, or
            // 30000 ms after a status-2 code that matches no denomination.
            Thread.Sleep(int_Slepp_Tien);
            err = KEEPING.AppCode.Cmd._eBox.Boxcommand(IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.SoLuongTien);
        }

        private void uct_NapTien_Disposed(object sender, EventArgs e)
        {
            try
            {
                // Clearing the flag keeps the completion handler from starting another pass after
                // disposal; exceptions during teardown are ignored.
                _StopRun = false;
                if (bw.IsBusy)
                    bw.CancelAsync();
            }
            catch { }
        }

        private void uct_NapTien_Load(object sender, EventArgs e)
        {

            // Labels are filled before the table loads; Set_Titel disposes the form when no user
            // is logged in.
            Set_Titel();
            load_data_2_tble_MenhGia();

            try
            {
                bw.RunWorkerAsync();
            }
            catch { }
            // The idle timer starts at load, which gives a first minute before the completion
            // handler can dispose the form.
            _dt_Run = System.DateTime.Now;
        }

        private void btn_Back_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void OpenEbox()
        {
            if (IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComBox.Trim().Length == 0)
                return;
            KEEPING.AppCode.Cmd._eBox.OpenBox(IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComBox.Trim());
        }

        private void load_data_2_tble_MenhGia()
        {
            // Rows are limited to the logged-in point's ID and to module type 1; query id 9 is
            // passed to the base form's LOAD_DATA.
            string _colWhere = " and FK_UserID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and T_ModuleUser.LoaiID=1";
            DataSet ds = this.LOAD_DATA(_colWhere, 9);
            if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0)
            {
                // Three computed columns are added to the loaded table. DonGia is parsed from
                // NoiDung, which must hold a decimal value, and both counts start at zero.
                ds.Tables[0].Columns.Add("SoLuong", typeof(int));
                ds.Tables[0].Columns.Add("SoTien", typeof(decimal));
                ds.Tables[0].Columns.Add("DonGia", typeof(decimal));

                foreach (DataRow rr in ds.Tables[0].Rows)
                {
                    rr["DonGia"] = Convert.ToDecimal(rr["NoiDung"]);
                    rr["SoLuong"] = rr["SoTien"] = 0;
                }

                _tbl_MenhGia = ds.Tables[0];
                _flex.DataSource = _tbl_MenhGia;
                // With all counts at zero, the first total shown is 0.
                z_Cong.Text = Convert.ToDecimal(_tbl_MenhGia.Compute("Sum(SoTien)", "1=1")).ToString("N0");

            }
        }

        /// <summary>
        /// Sends one deposit row with quantity 1 and status 2 through the Edit_Diem_Tien command
        /// and returns its result code; the caller treats 100 as success. The denomination ID is
        /// taken from the row whose Notes equals the code, so a matching row must exist.
        /// </summary>
        private int Insert_Record_to_2_Diem_Tien(string i_MenhGia,decimal SoTien)
        {
            TALVONIADataService.DataEngine.DataEntity _DataEnt = new TALVONIADataService.DataEngine.DataEntity();
            _DataEnt.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, DBNull.Value));
            _DataEnt.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", DbType.Int32, Convert.ToInt32(IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID)));
            _DataEnt.Add(new TALVONIADataService.DataEngine.Entity("FK_MenhGiaID", DbType.String, _tbl_MenhGia.Select("Notes='" + i_MenhGia + "'")[0]["FK_ModuleID"].ToString()));
            _DataEnt.Add(new TALVONIADataService.DataEngine.Entity("FK_UserID", DbType.Int32, IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID));
            _DataEnt.Add(new TALVONIADataService.DataEngine.Entity("GhiChu", DbType.String, "Nạp tiền vào tài khoản"));
            _DataEnt.Add(new TALVONIADataService.DataEngine.Entity("NgayNap", DbType.DateTime, DBNull.Value));
            _DataEnt.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", DbType.Int32, 2));
            _DataEnt.Add(new TALVONIADataService.DataEngine.Entity("SoLuong", DbType.Int32, 1));
            _DataEnt.Add(new TALVONIADataService.DataEngine.Entity("SoTien", DbType.Decimal, SoTien));
            
            return IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_DataEnt, "Edit_Diem_Tien");
        }

        private void CreateXML()
        {
            if (ds_log == null || ds_log.Tables.Count == 0)
            {
                ds_log = KEEPING.AppCode.Cmd.Read_XMLFile(@"\log\naptien");
                if (ds_log == null || ds_log.Tables.Count == 0)
                {
                    ds_log = new DataSet();
                    System.Data.DataTable tmp = new DataTable("NapTien");
                    tmp.Columns.Add("CreatedDate", typeof(DateTime));
                    tmp.Columns.Add("DienThoai", typeof(string));
                    tmp.Columns.Add("MenhGia", typeof(string));
                    tmp.Columns.Add("ID", typeof(string));
                    ds_log.Tables.Add(tmp);
                }
            }
        }

        private void Set_Titel()
        {
            // Returns right after Dispose when no user is logged in, which leaves the labels with
            // their designer text.
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                Dispose();
                return;
            }

            lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
            lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");

            lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
