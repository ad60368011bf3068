/*
 * Polls a cash device through Cmd._eBox in a BackgroundWorker loop and credits each accepted note
 * to the logged-in user. On Load, a ComBox of "0" hands off to frm_NapQR; otherwise the form fills
 * its labels, loads the denomination table and starts the worker. Each DoWork sleeps, then runs
 * Boxcommand and stores the result in err. RunWorkerCompleted reads the device flags on the UI
 * thread. It either saves the note and raises the row count, balance and total, or logs it, and
 * then restarts the worker. Pressing back or a minute without note activity ends the loop by
 * disposing the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using IDE_Web.AppCode;
using TALVONIADataService.DataEngine;
using dalsaTec.AppCode;
using dalsaTec.Base;


namespace dalsaTec.NghiepVu
{
    public partial class frm_NapTien : frm_Talmevia
    {
        /// <summary>
        /// Result of the last Boxcommand, written by DoWork and read in the completion handler;
        /// only 0 lets the flag checks act.
        /// </summary>
        int err;
        /// <summary>
        /// Milliseconds DoWork sleeps before each poll; the completion handler resets it to 500 on
        /// every pass.
        /// </summary>
        int int_Slepp_Tien = 500;
        /// <summary>
        /// Stays null when LOAD_DATA returns no rows, in which case every stacked note goes to the
        /// log branch.
        /// </summary>
        DataTable _tbl_MenhGia = null;
        DataSet ds_log = null;
        /// <summary>
        /// Time of the last device activity; the idle timeout is measured from it.
        /// </summary>
        DateTime _dt_Run;
        public frm_NapTien()
        {
            InitializeComponent();
            Set_event();
        }

        void Set_event()
        {
            this.Load += uct_NapTien_Load;
            this.btn_Back.Click += btn_Back_Click;
            this.Disposed += uct_NapTien_Disposed;
            this.bw.DoWork += bw_DoWork;
            this.bw.RunWorkerCompleted += bw_RunWorkerCompleted;

        }

        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After "Quay lại" the last poll is dropped and no new one starts.
            if (!_StopRun) return;
            int_Slepp_Tien = 500;
            if ((Cmd._eBox._propertyTCD[2]._Value == 1) & err == 0)
            {
                string s = Cmd._eBox._propertyTCD[17]._String;
                // The last two characters are the note code matched against Notes, e.g. "xx05"
                // gives "05"; a string shorter than two characters throws here.
                s = s.Substring(s.Length - 2, 2);
                // An unknown code, or no table, stretches the next wait to 30 s.
                if (_tbl_MenhGia == null || !(_tbl_MenhGia.Select("Notes='" + s.Trim() + "'").Length > 0))
                    int_Slepp_Tien = 30000;
                _dt_Run = DateTime.Now;
            }

            // Credited on "Note stacked" (flag 4), an event reported once per note; "Stacking" can
            // last several polls.
            if ((Cmd._eBox._propertyTCD[4]._Value == 1) & err == 0)
            {
                string s = Cmd._eBox._propertyTCD[17]._String;
                s = s.Substring(s.Length - 2, 2);
                bool b_ = false;

                DataRow[] dr = _tbl_MenhGia == null ? new DataRow[0] : _tbl_MenhGia.Select("Notes='" + s.Trim() + "'");
                if (dr.Length > 0)
                {
                    // Only a return of 100 counts as success; any other value skips the credit and
                    // falls through to the log record.
                    if (Insert_Record_to_2_Diem_Tien(s.Trim(), Convert.ToDecimal(dr[0]["DonGia"])) == 100)
                    {
                        dr[0]["SoLuong"] = Convert.ToInt32(dr[0]["SoLuong"]) + 1;
                        // SoTien is recomputed from count and price, e.g. a third 10000 note gives
                        // 3 × 10000 = 30000.
                        dr[0]["SoTien"] = (Convert.ToInt32(dr[0]["SoLuong"]) * Convert.ToDecimal(dr[0]["DonGia"]));
                        CmdKEEPS.et_UserLogin.SoDu += Convert.ToDecimal(dr[0]["DonGia"]);
                        MethodInvoker rs = delegate
                        {
                            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
                        };
                        this.Invoke(rs);
                        // Commits the row edits before the grid refresh and the Sum.
                        _tbl_MenhGia.AcceptChanges();
                        _flex.Update();
                        z_Cong.Text = Convert.ToDecimal(_tbl_MenhGia.Compute("Sum(SoTien)", "1=1")).ToString("N0");
                        b_ = true;
                    }
                }
                if (b_ == false)
                {
                    //-----Lưu log neu nạp tiền k dc vào tài khoản
                    ObjLogDiem itble = new ObjLogDiem();

                    itble.ID = Guid.NewGuid().ToString();
                    itble.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                    itble.IDPhieu = string.Empty;
                    itble.LoaiPhieuID = 0;
                    itble.NoiDung = s;
                    itble.NgayTao = DateTime.Now;
                    // The phone number is stored Base64-encoded rather than as plain text.
                    itble.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                    Cmd.LogDem_AddRecord(itble);
                }
                _dt_Run = DateTime.Now;
            }
            // Any whole minute since _dt_Run disposes the form, e.g. 75 s gives Minutes = 1.
            TimeSpan span = DateTime.Now - _dt_Run;
            if ((span.Days > 0 ||
                 span.Hours > 0 ||
                 span.Minutes > 0) ||
                (span.Seconds > 60))
            {
                this.Dispose();

            }
            else
            {
                // The worker is restarted only while the loop is still wanted, so each completion
                // queues exactly one next poll.
                if (_StopRun)
                    bw.RunWorkerAsync();
                else
                    bw.CancelAsync();
            }

        }


        void bw_DoWork(object sender, DoWorkEventArgs e)
        {

            // The wait between polls runs here, off the UI thread.
            System.Threading.Thread.Sleep(int_Slepp_Tien);
            // The count argument comes from the device port settings.
            err = Cmd._eBox.Boxcommand(CmdKEEPS.et_PortThietBi.SoLuongTien);
        }

        void uct_NapTien_Disposed(object sender, EventArgs e)
        {
           
        }

        public int LOAIPHIEU = 0;
        /// <summary>
        /// True while polling should continue; the back button sets it false.
        /// </summary>
        private bool _StopRun = true;

        void uct_NapTien_Load(object sender, EventArgs e)
        {
            // A ComBox of "0" skips the cash device and opens the QR top-up instead.
            if (CmdKEEPS.et_PortThietBi.ComBox == "0")
            {
                this.Hide();
                frm_NapQR napQR = new frm_NapQR();
                napQR.ShowDialog(this);
                // Ending the dialog closes it: disposed inside Load, it breaks the ShowDialog
                // that is showing it.
                this.DialogResult = DialogResult.Cancel;

            }
            else
            {
                Set_Titel();
                // Set_Titel has already set Cancel for a missing user, so the worker is never
                // started.
                if (CmdKEEPS.et_UserLogin == null)
                    return;
                load_data_2_tble_MenhGia();
                // Any exception from starting the worker is swallowed, leaving the form open
                // without polling.
                try
                {
                    bw.RunWorkerAsync();
                }
                catch { }
                _dt_Run = DateTime.Now;
            }
        }

        void btn_Back_Click(object sender, EventArgs e)
        {
            // The flag must be cleared before Dispose so a completion still pending returns at its
            // first check.
            _StopRun = false;
            this.Dispose();
        }
        void OpenEbox()
        {
            // A blank port name leaves the box unopened.
            if (CmdKEEPS.et_PortThietBi.ComBox.Trim().Length == 0)
                return;
            Cmd._eBox.OpenBox(CmdKEEPS.et_PortThietBi.ComBox.Trim());
        }

        void load_data_2_tble_MenhGia()
        {
            // Limits the rows to the logged-in point's PK_ID and to modules with LoaiID 1.
            string s_Where = " and FK_UserID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and T_ModuleUser.LoaiID=1";
            DataSet ds = LOAD_DATA(s_Where, 9);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            // Adds three working columns. DonGia is parsed from NoiDung, so a non-numeric NoiDung
            // throws here.
            ds.Tables[0].Columns.Add("SoLuong", typeof(int));
            ds.Tables[0].Columns.Add("SoTien", typeof(decimal));
            ds.Tables[0].Columns.Add("DonGia", typeof(decimal));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dr["DonGia"] = Convert.ToDecimal(dr["NoiDung"]);
                dr["SoLuong"] = dr["SoTien"] = 0;
            }

            _tbl_MenhGia = ds.Tables[0];
            _flex.DataSource = _tbl_MenhGia;
            // Every SoTien starts at 0, so the total starts at 0.
            z_Cong.Text = Convert.ToDecimal(_tbl_MenhGia.Compute("Sum(SoTien)", "1=1")).ToString("N0");
        }


        int Insert_Record_to_2_Diem_Tien(string i_MenhGia, decimal SoTien)
        {
            // Each call records one note (SoLuong 1, TinhTrang 2). FK_MenhGiaID is looked up again
            // by Notes, so the code must still be in the table.
            return CmdKEEPS.ObjCmd.ExecuteObj(new DataEntity
               {
                   new Entity("PK_ID", DbType.String, DBNull.Value),
                   new Entity("FK_DiemID", DbType.Int32, Convert.ToInt32(CmdKEEPS.et_DiemLogin.PK_ID)),
                   new Entity("FK_MenhGiaID", DbType.String,_tbl_MenhGia.Select("Notes='"+i_MenhGia+"'")[0]["FK_ModuleID"].ToString()),
                   new Entity("FK_UserID", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID),
                   new Entity("GhiChu", DbType.String,"Nạp tiền vào tài khoản"),
                   new Entity("NgayNap", DbType.DateTime, DBNull.Value),
                   new Entity("TinhTrang", DbType.Int32,2),
                   new Entity("SoLuong", DbType.Int32,1),
                   new Entity("SoTien", DbType.Decimal,SoTien )

               }, "Edit_Diem_Tien");

        }

        /// <summary>
        /// Loads the log file once into ds_log and caches it. When the file is missing or empty, it
        /// builds an empty NapTien table with four columns.
        /// </summary>
        void CreateXML()
        {
            if (ds_log == null || ds_log.Tables.Count == 0)
            {
                ds_log = Cmd.Read_XMLFile(@"\log\naptien");
                if (ds_log == null || ds_log.Tables.Count == 0)
                {
                    ds_log = new DataSet();
                    DataTable dt = new DataTable("NapTien");
                    dt.Columns.Add("CreatedDate", typeof(DateTime));
                    dt.Columns.Add("DienThoai", typeof(string));
                    dt.Columns.Add("MenhGia", typeof(string));
                    dt.Columns.Add("ID", typeof(string));
                    ds_log.Tables.Add(dt);
                }

            }
        }

        private void Set_Titel()
        {
            // With no user logged in, the form is marked Cancel and the labels stay at their
            // designer text.
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }

    }
}
