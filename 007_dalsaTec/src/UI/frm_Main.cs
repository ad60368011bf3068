/*
 * Main kiosk screen. On load it shows a login dialog, closes the application when no point is
 * signed in, and otherwise fills the footer labels, reads the port settings, opens the lock and
 * money-box devices and starts an image slideshow. A BackgroundWorker polls the barcode box, which
 * a serial scanner fills through DataReceived. WB_ReadBarcode looks the code up and puts the
 * matching user in the shared static et_UserLogin, and wb_Open_Page_Store opens a modal screen for
 * that user's role, then clears the login, restarts polling and starts a background upload of the
 * point log. The one-second _timer drives the slideshow and the scanner reconnect, and a stopped
 * timer also keeps the worker from restarting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

using TelsaRel;
using dalsaTec.Base;

namespace dalsaTec.UI
{
    public partial class frm_Main : frm_Talmevia
    {
        /// <summary>
        /// Upload_thread holds the last upload thread, so wb_Open_Page_Store can tell whether one
        /// is still running before it starts another.
        /// </summary>
        Thread Upload_thread = null, _thread_barcode = null;
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Time of the last picture change. The tick measures elapsed time from here to decide when
        /// to show the next slide or when to leave a status image.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// Rows of NoiDung (image source) and PK_ID from T_Module, plus a "Pic" column added at
        /// load that caches the local file path once an image has been downloaded.
        /// </summary>
        DataTable _tbl_Pic = null;
        /// <summary>
        /// Index of the next slideshow row. WB_ReadBarcode also sets it to 100 (user has no phone)
        /// or 200 (no user for the code), and the next tick reads those values as requests to show
        /// a status image.
        /// </summary>
        int _rowIndex = 0;
        /// <summary>
        /// Scanner port, configured and opened by inicial_serial_port. Its DataReceived event feeds
        /// the barcode box.
        /// </summary>
        System.IO.Ports.SerialPort serialPort1 = new System.IO.Ports.SerialPort();
        public frm_Main()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the controls they attach to
            // are created there.
            set_event();
        }
        private void set_event()
        {
            this.Load += Frm_Main_Load;
            btn_GuiDoGiat.Click += Btn_GuiDoGiat_Click;
            // The bottom button and the title button share one handler, so both open the deposit
            // form.
            btn_TuThien.Click += Lbl_Title_Click;
            this.Disposed += Frm_Main_Disposed;
            lbl_Title.Click += Lbl_Title_Click;
            _timer.Tick += _timer_Tick;
            serialPort1.DataReceived += SerialPort1_DataReceived;

            bw_MaVach.DoWork += Bw_MaVach_DoWork;
            bw_MaVach.RunWorkerCompleted += Bw_MaVach_RunWorkerCompleted;
            
        }

        /// <summary>
        /// One polling pass on the worker thread. With an empty argument, WB_ReadBarcode uses the
        /// box text and accepts only 6 or 12 characters. Invoke blocks this pass until
        /// wb_Open_Page_Store and its modal screens return.
        /// </summary>
        private void Bw_MaVach_DoWork(object sender, DoWorkEventArgs e)
        {
            if(txt_MaVach.Text.Length>5)
            {
                WB_ReadBarcode(string.Empty);
            }
            // The session screens are forms, so they are opened on the UI thread; the worker waits.
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin != null)
                this.Invoke(new Action(wb_Open_Page_Store));
            // The box is cleared after the lookup, so the same code is not looked up again on the
            // next pass and the next scan starts from an empty box.
            if (txt_MaVach.Text.Length >= 6)
                this.Invoke(new Action(() => {
                    txt_MaVach.Value = "";
                }));
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException when the worker is still busy; the empty
        /// catch keeps that from leaving this handler.
        /// </summary>
        private void Bw_MaVach_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The worker runs one pass per start and restarts itself here while nobody is
                // signed in, so it keeps polling the barcode box. wb_Open_Page_Store clears
                // et_UserLogin when its screens close, which lets this handler restart the loop.
                // CancelAsync has no effect on this worker, so a pause shows as the stopped _timer:
                // while a modal form is open, the loop waits for its handler to restart it.
                if(IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null && _timer.Enabled)
                    bw_MaVach.RunWorkerAsync();
            } catch
            {
            }
        }

        /// <summary>
        /// Closes the money-box and lock-panel ports when the form is disposed. Exceptions are
        /// swallowed, for example when a device was never opened.
        /// </summary>
        private void Frm_Main_Disposed(object sender, EventArgs e)
        {
            try
            {
                dalsaTec.AppCode.Cmd._eBox.CloseComBox();
                dalsaTec.AppCode.Cmd._epanel.CloseComPanle();
            } catch
            {
            }
            
        }

        /// <summary>
        /// Stopping _timer first pauses the slideshow and the scanner retry, and it also stops the
        /// worker from restarting itself while frm_NhapMaTu is shown modally with the main form
        /// hidden.
        /// </summary>
        private void Btn_GuiDoGiat_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            try
            {
                // With WorkerSupportsCancellation left at its default, CancelAsync throws
                // InvalidOperationException, and this catch swallows it.
                bw_MaVach.CancelAsync();
            } catch
            {
            }
            this.Hide();
            NghiepVu.frm_NhapMaTu _frm = new NghiepVu.frm_NhapMaTu();
            _frm.ShowDialog(this);
            this.Show();
            _timer.Enabled = true;
            // A pass that is still running restarts itself in RunWorkerCompleted now that the
            // timer is enabled again, so a new start is made only when the worker is idle.
            if (!bw_MaVach.IsBusy)
                bw_MaVach.RunWorkerAsync();
            // Focus returns to the barcode box so the next typed or scanned code goes into it.
            txt_MaVach.Select();
            txt_MaVach.Focus();
        }

        /// <summary>
        /// Resets the shared session values and shows frmLogin modally with the main form hidden.
        /// If et_DiemLogin is still null afterwards, the login did not set a point and the
        /// application exits.
        /// </summary>
        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // Clearing these statics means values from an earlier session cannot leak into the
            // checks that follow the login dialog.
            IDE_Web.AppCode.CmdKEEPS.et_UserLogin = null;
            txt_MaVach.Value = "";
            IDE_Web.AppCode.CmdKEEPS.et_DiemLogin = null;
            IDE_Web.AppCode.CmdKEEPS.et_PortThietBi = null;
            frmLogin _frm = new frmLogin(true);
            this.Hide();
            _frm.ShowDialog(this);
            if (IDE_Web.AppCode.CmdKEEPS.et_DiemLogin == null)
                Application.Exit();
            else
            {
                this.Show();
                Set_Titel();
                
                // The ports are read from the config only when the login did not already supply
                // them. setPort can leave et_PortThietBi null and open frm_Config instead.
                if(IDE_Web.AppCode.CmdKEEPS.et_PortThietBi == null)
                    setPort();
                // The point log dataset is created here, before any session ends, because Upload
                // reads it.
                dalsaTec.AppCode.Cmd.CraeteDataSetLogDiem();
                load_data_2_set();
                // Each tick comes 1000 ms apart and drives the slideshow and the scanner
                // reconnect.
                _timer.Enabled = true;
                _timer.Interval = 1000;
                // First start of the polling loop; after this, RunWorkerCompleted and the click
                // handlers restart it.
                bw_MaVach.RunWorkerAsync();
                txt_MaVach.Select();
                txt_MaVach.Focus();
                // If opening the lock panel fails (including when et_PortThietBi is still null), a
                // message is shown and the method returns before the money box is tried.
                try
                {
                    dalsaTec.AppCode.Cmd._epanel = new dalsaTec.DocTien.ePanel();
                    dalsaTec.AppCode.Cmd._epanel.OpenPanel(IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                }
                catch
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("Cổng Com của Khóa chưa mở dc..!, Yêu cầu Kiểm tra lại Cổng");
                    return;
                }
                try
                {
                    // A ComBox of "0" means no money-acceptor device, and _eBox is not created.
                    if (IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComBox != "0")
                    {
                        dalsaTec.AppCode.Cmd._eBox = new dalsaTec.DocTien.eBox();
                        dalsaTec.AppCode.Cmd._eBox.OpenBox(IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComBox);
                    }
                }
                catch
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("Cổng Com của Đầu Nhận Tiền chưa mở dc.., Yêu cầu Kiểm tra lại Cổng");
                }
                
            }
        }
        private void Txt_MaVach_TextChanged(object sender, EventArgs e)
        {
            if (txt_MaVach.Text.Trim().Length < 6)
                return;
            WB_ReadBarcode(txt_MaVach.Text);
            if (txt_MaVach.Text.Trim().Length != 6 & txt_MaVach.Text.Trim().Length != 12)
            {
                txt_MaVach.Value = "";
                return;
            }
            if ((IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null))
                return;
            wb_Open_Page_Store();
        }
        /// <summary>
        /// Same pause-and-restore sequence as Btn_GuiDoGiat_Click, but it opens frm_GUIDO_V2 with
        /// LOAIPHIEU set to 100.
        /// </summary>
        private void Lbl_Title_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            try
            {
                bw_MaVach.CancelAsync();
            } catch
            {
            }
            dalsaTec.NghiepVu.frm_GUIDO_V2 _frm = new NghiepVu.frm_GUIDO_V2();
            _frm.LOAIPHIEU = 100;
            this.Hide();
            _frm.ShowDialog(this);
            this.Show();
            _timer.Enabled = true;
            if (!bw_MaVach.IsBusy)
                bw_MaVach.RunWorkerAsync();
            txt_MaVach.Select();
            txt_MaVach.Focus();
        }

        /// <summary>
        /// Runs every second on the UI thread. A status code in _rowIndex is shown first; otherwise
        /// the slideshow advances once more than ten seconds have passed.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            lbl_Title.Text = "BẤM GỬI ĐỒ VÀO TỦ";
            // A ComBarCode of "0" means no serial scanner. Otherwise a closed port is retried on
            // every one-second tick. Ports left unset (frm_Config closed without saving) mean no
            // scanner yet.
            if (IDE_Web.AppCode.CmdKEEPS.et_PortThietBi != null && IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComBarCode != "0")
                if (!serialPort1.IsOpen)
                    inicial_serial_port();

            try
            {
                // Elapsed time since the last image change or status image.
                TimeSpan _t = DateTime.Now - _date_colse;
                // Status 100 shows its image and resets the index and timestamp, so the status
                // image stays up for the usual slide interval before the slideshow resumes at row
                // 0.
                if (_rowIndex == 100)
                {
                    _date_colse = DateTime.Now;
                    pictureBox2.ImageLocation = System.Windows.Forms.Application.StartupPath + "\\file\\MatKetNoi.jpg";
                    _rowIndex = 0;
                    return;
                }
                // Status 200 is handled the same way, with its own image.
                if (_rowIndex == 200)
                {
                    _date_colse = DateTime.Now;
                    pictureBox2.ImageLocation = System.Windows.Forms.Application.StartupPath + "\\file\\MaVachKhongDung.jpg";
                    _rowIndex = 0;
                    return;
                }
                // Without slideshow rows only status images are shown.
                if (_tbl_Pic == null)
                    return;
                // Seconds > 10 needs at least 11 whole seconds. For example, 00:00:10.9 does not
                // advance and 00:00:11 does; any elapsed minute, hour or day always advances.
                if (_t.Days > 0 || _t.Hours > 0 || _t.Minutes > 0 || _t.Seconds > 10)
                {
                    // Wraps the index. With 3 rows, slides 0, 1 and 2 are shown, the index reaches
                    // 3, and it goes back to 0.
                    if (_rowIndex == _tbl_Pic.Rows.Count)
                        _rowIndex = 0;
                    LoadPic(_tbl_Pic.Rows[_rowIndex][0].ToString(),
                        ref _tbl_Pic,_rowIndex);
                    _rowIndex++;
                    _date_colse = DateTime.Now;
                }

            }
            catch{
                // Any error in the slideshow drops the table and reloads it from the database. The
                // reload resets _rowIndex to 0, or leaves the table unchanged when the query
                // returns no rows.
                _tbl_Pic.Dispose();
                _tbl_Pic = null;
                load_data_2_set();
            }
            
        }
        /// <summary>
        /// Loads the top-level T_Module rows of LoaiID 4 for the signed-in point, ordered by STT,
        /// and shows the first image at once. With _rowIndex left at 0, the first timed change
        /// shows row 0 again, this time from the cache, and then moves on to row 1.
        /// </summary>
        private void load_data_2_set()
        {
            string sql = "select NoiDung,PK_ID from T_Module where FK_ParentID is null and LoaiID='" + "4" + "'";
            sql += " and Ma=N'"+ IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.MaDiem + "'   order by STT";
            DataSet ds =IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(sql);
            // An empty result leaves _tbl_Pic as it was, which is null on the first call.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            _tbl_Pic = ds.Tables[0];
            _tbl_Pic.Columns.Add("Pic", typeof(string));
            LoadPic(_tbl_Pic.Rows[0][0].ToString(), ref _tbl_Pic,0);
            _rowIndex = 0;
        }
        /// <summary>
        /// Uses the cached file in "Pic" when there is one. Otherwise it downloads the image, shows
        /// it, saves it as PNG under file\ named by the row's PK_ID, and records that path. A
        /// failed download is swallowed, leaving Pic empty, so the next cycle tries again.
        /// </summary>
        private void LoadPic(string i_Path,ref DataTable i_table,int i_RowIndex)
        {
            if (i_table.Rows[i_RowIndex]["Pic"].ToString().Length>0)
            {
                // The location left behind by a status image is cleared before the cached file is
                // loaded.
                pictureBox2.ImageLocation = "";
                pictureBox2.Load(i_table.Rows[i_RowIndex]["Pic"].ToString());
            }
            else
            {
                try
                {
                    // These ServicePointManager settings are process-wide and apply to every later
                    // web request in the application, not only this one.
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    System.Net.WebRequest _r = System.Net.WebRequest.Create(i_Path);
                    ((System.Net.HttpWebRequest)_r).UserAgent = @"Mozilla/5.0 (compatible; AcmeInc/1.0)";
                    // The request is synchronous and runs inside the timer tick, so the form waits
                    // while the image downloads.
                    System.Net.WebResponse _p = _r.GetResponse();
                    pictureBox2.ImageLocation = "";
                    pictureBox2.Image = System.Drawing.Image.FromStream(_p.GetResponseStream());
                    i_Path = System.Windows.Forms.Application.StartupPath + "//file//" + i_table.Rows[i_RowIndex]["PK_ID"].ToString();
                    if (System.IO.File.Exists(i_Path))
                        System.IO.File.Delete(i_Path);
                    MemoryStream stream = new MemoryStream();
                    // The image is re-encoded as PNG whatever format the server sent.
                    pictureBox2.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    System.IO.File.WriteAllBytes(i_Path, stream.ToArray());
                    // Later cycles find this path in Pic and read the file instead of downloading
                    // again.
                    i_table.Rows[i_RowIndex]["Pic"] = i_Path;
                }
                catch { }
            }
        }
        /// <summary>
        /// Clearing et_UserLogin first means any early return leaves nobody signed in. With an
        /// empty argument, the untrimmed box text must be exactly 6 or 12 characters; for example,
        /// "12345" and "1234567" return and "123456" is looked up. Single quotes are doubled before
        /// the code goes into the MaVach filter.
        /// </summary>
        private void WB_ReadBarcode(string i_MAVach)
        {
            IDE_Web.AppCode.CmdKEEPS.et_UserLogin = null;
            string _sql = string.Empty;
            if(string.IsNullOrEmpty(i_MAVach))
            {
                if (txt_MaVach.Text.Length != 6 & txt_MaVach.Text.Length != 12)
                    return;
                _sql = "MaVach='" + txt_MaVach.Text.Trim().Replace("'", "''") + "'";
            }
            else
                _sql = "MaVach='" + i_MAVach.Replace("'", "''") + "'";
            TALVONIA.KEEP.ETL.DMS.ETL_NhanVien _login = new TALVONIA.KEEP.ETL.DMS.ETL_NhanVien();
            _login.Data = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetByAcc(_sql, null);
            if (_login.Data == null)
            {
                // No user has this code, so the next tick shows the 200 status image.
                _rowIndex = 200;
                return;
            }
            else if (_login.DienThoai.Length == 0)
            {
                // The user exists but has an empty phone number, so the next tick shows the 100
                // status image.
                _rowIndex = 100;
                return;
            }
            // Except for MaVuViec 100 and 101, the user gets a new GUID as barcode. Its
            // 36-character string cannot pass the 6-or-12 length check, so the scanned code no
            // longer signs that user in.
            if (_login.MaVuViec != 100 & _login.MaVuViec != 101)
                _login.MaVach = System.Guid.NewGuid().ToString();
            // Stores the user's barcode and ties the user to this point.
            string _s = "update T_Users set MaVach='" + (_login.MaVach ?? "").Replace("'", "''") + "',FK_DienID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "'  where PK_ID='" + _login.PK_ID.ToString() + "'";
            IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_s);
            // Every other user at this point, except MaVuViec 100 and 101, has the barcode reset
            // to Guid.Empty.
            _s = "update T_Users set MaVach='" + System.Guid.Empty.ToString() + "' where FK_DienID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and PK_ID<>'" + _login.PK_ID.ToString() + "' and MaVuViec not in (100,101)";
            IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_s);
            _login.FK_DienID = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString();
            // The login is published only after both updates. A non-null et_UserLogin is what
            // makes the worker call wb_Open_Page_Store.
            IDE_Web.AppCode.CmdKEEPS.et_UserLogin = _login;
        }
        /// <summary>
        /// Runs on the UI thread, either directly or through Invoke from the worker. Role 3 opens
        /// frm_Sale maximized. Roles 0 and 5 ask the "login_form" command which home screen to
        /// show. Any other role opens nothing and goes straight to the cleanup below.
        /// </summary>
        private void wb_Open_Page_Store()
        {
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
                return;
            _timer.Enabled = false;
            try
            {
                bw_MaVach.CancelAsync();
            } catch
            {
            }

            if (3 == IDE_Web.AppCode.CmdKEEPS.et_UserLogin.RoleName)
            {
                ///Trường hợp nhân viên      
                NghiepVu.frm_Sale _frm = new NghiepVu.frm_Sale();
                _frm.WindowState = FormWindowState.Maximized;
                this.Hide();
                _frm.ShowDialog(this);
                this.Show();
                this.Activate();
            }
            if ((IDE_Web.AppCode.CmdKEEPS.et_UserLogin.RoleName == 0) || (5 == IDE_Web.AppCode.CmdKEEPS.et_UserLogin.RoleName))
            {
                TALVONIADataService.DataEngine.DataEntity entity = new TALVONIADataService.DataEngine.DataEntity();
                entity.Add(new TALVONIADataService.DataEngine.Entity("FK_UserID", DbType.Int32, IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID));
                entity.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", DbType.Int32, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID));
                // The first cell of the first row chooses the screen. An empty result gives 0,
                // which goes to the default case.
                DataSet _ds = IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(entity, "login_form");
                int _role = 0;
                if (_ds == null || _ds.Tables.Count == 0 || _ds.Tables[0].Rows.Count == 0)
                    _role = 0;
                else
                    _role = Convert.ToInt32(_ds.Tables[0].Rows[0][0]);
                // For example, a result of 4 opens frm_Home_04, while 1 or 8 opens frm_ThongBao.
                switch (_role)
                {
                    case 2:
                        NghiepVu.frm_Home_02 _frm02 = new NghiepVu.frm_Home_02();
                        this.Hide();
                        _frm02.ShowDialog(this);
                        this.Show();
                        this.Activate();
                        break;
                    case 3:
                        NghiepVu.frm_Home_03 _frm03 = new NghiepVu.frm_Home_03();
                        this.Hide();
                        _frm03.ShowDialog(this);
                        this.Show();
                        this.Activate();
                        break;
                    case 4:
                        NghiepVu.frm_Home_04 _frm04 = new NghiepVu.frm_Home_04();
                        this.Hide();
                        _frm04.ShowDialog(this);
                        this.Show();
                        this.Activate();
                        break;
                    case 5:
                        NghiepVu.frm_Home_05 _frm05 = new NghiepVu.frm_Home_05();
                        this.Hide();
                        _frm05.ShowDialog(this);
                        this.Show();
                        this.Activate();
                        break;
                    case 6:
                        NghiepVu.frm_Home_06 _frm06 = new NghiepVu.frm_Home_06();
                        this.Hide();
                        _frm06.ShowDialog(this);
                        this.Show();
                        this.Activate();
                        break;
                    case 7:
                        NghiepVu.frm_Home_07 _frm07 = new NghiepVu.frm_Home_07();
                        this.Hide();
                        _frm07.ShowDialog(this);
                        this.Show();
                        this.Activate();
                        break;
                    default:
                        NghiepVu.frm_ThongBao _frm00 = new NghiepVu.frm_ThongBao();
                        this.Hide();
                        _frm00.ShowDialog(this);
                        this.Show();
                        this.Activate();
                        break;
                }
            }
            txt_MaVach.Select();
            txt_MaVach.Focus();
            _timer.Enabled = true;
            // Clearing the login lets RunWorkerCompleted restart polling; the next user must scan
            // again.
            IDE_Web.AppCode.CmdKEEPS.et_UserLogin = null;
            try
            {
                // When called from the worker through Invoke, the worker is still busy here, so
                // this start is skipped and the restart comes from RunWorkerCompleted.
                if (!bw_MaVach.IsBusy)
                    bw_MaVach.RunWorkerAsync();
            } catch { }
            try
            {
                // While an upload is still running, the remaining rows go with the next upload.
                if (Upload_thread != null && Upload_thread.IsAlive) return;
                Upload_thread = null;
                Upload_thread = new Thread(Upload);
                // As a background thread, the upload does not keep the process alive after the
                // main form closes.
                Upload_thread.IsBackground = true;
                Upload_thread.Start();
            } 
            catch { }
            txt_MaVach.Select();
            txt_MaVach.Focus();
        }
        /// <summary>
        /// Finds items at this point with TinhTrang 20 created before the start of yesterday, and
        /// posts one push notification per row to that row's FK_UserNhan. A failed post is ignored,
        /// and the loop goes on to the next row.
        /// </summary>
        private void send_Notifile()
        {
            string s = " and T_GuiDo.TinhTrang=20 and T_GuiDo.NgayLap<'";
            DateTime _date = DateTime.Now;
            _date = _date.AddDays(-1);
            // Only the date part is written, so the comparison is against midnight. Run on day D,
            // it matches items created on day D-2 or earlier.
            s += _date.ToString("yyyy/MM/dd") + "'";
            s += " and T_GuiDo.FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "'";
            DataSet _ds = LOAD_DATA(s, 28);
            // A result with a table but no rows falls through to an empty loop.
            if (_ds == null || _ds.Tables.Count == 0)
                return;
            foreach(DataRow _r in _ds.Tables[0].Rows)
            {
                dalsaTec.AppCode.push_notification _summonDTO = new dalsaTec.AppCode.push_notification();
                _summonDTO.C_BUSSINESS_CODE = "ORDER";
                _summonDTO.C_CONTENT = "Bạn có ngăn đồ " + _r["Tu"].ToString() + " tòa nhà " + _r["MaDiem"].ToString() + ", từ ngày " + Convert.ToDateTime(_r["NgayLap"]).ToString("dd/MM/yy")+" chưa lấy!";
                // The last five characters are the first five of a new GUID in upper case, so the
                // subjects of different messages differ.
                _summonDTO.C_SUBJECT = "Thông báo nhận đồ từ smartlocker.example số " + System.Guid.NewGuid().ToString().Substring(0,5).ToUpper();
                _summonDTO.IS_ALL = 1;
                List<int> list = new List<int>();
                list.Add(Convert.ToInt32(_r["FK_UserNhan"]));
                _summonDTO.LIST_USERS = list;
                // The send time is one minute from now, in the "HH:mm:ss dd/MM/yyyy" format.
                _summonDTO.SENT_DATE = DateTime.Now.AddMinutes(1).ToString("HH:mm:ss dd/MM/yyyy");
                _summonDTO.C_TYPE = "TEXT";
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(_summonDTO);
                string url = "https://api.lockerhub.example/api/push-notification/add";
                string res = "";
                try
                {
                    res = dalsaTec.AppCode.CreateRequest.webRequest(url, json, null, "POST");
                }
                catch { }
            }
        }
        /// <summary>
        /// Runs on the background thread started after each session. When the session ends during
        /// 7:00, it sends the notifications and skips the log upload that time. Otherwise each
        /// point-log row goes to "Edit_LogDiem"; sent rows are removed and the rest is written back
        /// to log\DiemPS for the next upload.
        /// </summary>
        private void Upload()
        {
            if(DateTime.Now.Hour == 7 & DateTime.Now.Minute == 0)
            {
                send_Notifile();
            }else
            { 
            if (dalsaTec.AppCode.Cmd.DataSet_LogDiem == null | dalsaTec.AppCode.Cmd.DataSet_LogDiem == null ||
                dalsaTec.AppCode.Cmd.DataSet_LogDiem.Tables.Count == 0 ||
                dalsaTec.AppCode.Cmd.DataSet_LogDiem.Tables[0].Rows.Count == 0)
            return;
            // One parameter set is built once, and its values are overwritten for each row.
            TALVONIADataService.DataEngine.DataEntity _entity = new TALVONIADataService.DataEngine.DataEntity();
            _entity.Add(new TALVONIADataService.DataEngine.Entity("AddOrEdit", DbType.Boolean, true));
            _entity.Add(new TALVONIADataService.DataEngine.Entity("Diem", DbType.Int32, DBNull.Value));
            _entity.Add(new TALVONIADataService.DataEngine.Entity("ID", DbType.String, DBNull.Value));
            _entity.Add(new TALVONIADataService.DataEngine.Entity("IDPhieu", DbType.String, DBNull.Value));
            _entity.Add(new TALVONIADataService.DataEngine.Entity("LoaiPhieuID", DbType.Int32, DBNull.Value));
            _entity.Add(new TALVONIADataService.DataEngine.Entity("NgayTao", DbType.DateTime, DBNull.Value));
            _entity.Add(new TALVONIADataService.DataEngine.Entity("NoiDung", DbType.String, DBNull.Value));
            _entity.Add(new TALVONIADataService.DataEngine.Entity("UserIDCreate", DbType.String, DBNull.Value));
            _entity.Add(new TALVONIADataService.DataEngine.Entity("UserIDRevcie", DbType.String, DBNull.Value));
            string _IDNull = System.Guid.Empty.ToString();
            foreach (DataRow _r in dalsaTec.AppCode.Cmd.DataSet_LogDiem.Tables[0].Rows)
            {
                _entity["Diem"].EntityValue = Convert.ToInt32(_r["Diem"]);
                _entity["ID"].EntityValue = Convert.ToString(_r["ID"]);
                _entity["IDPhieu"].EntityValue = Convert.ToString(_r["IDPhieu"]);
                _entity["LoaiPhieuID"].EntityValue = Convert.ToInt32(_r["LoaiPhieuID"]);
                _entity["NgayTao"].EntityValue = Convert.ToDateTime(_r["NgayTao"]);
                _entity["NoiDung"].EntityValue = Convert.ToString(_r["NoiDung"]);
                try
                {
                    // The user ids are stored base64-encoded in the log. If decoding fails, the
                    // parameter keeps the value from the previous row, or DBNull on the first row.
                    _entity["UserIDCreate"].EntityValue = dalsaTec.AppCode.CreateRequest.Base64Decode(_r["UserIDCreate"].ToString());
                }
                catch { }
                try
                {
                    _entity["UserIDRevcie"].EntityValue = dalsaTec.AppCode.CreateRequest.Base64Decode(_r["UserIDRevcie"].ToString());
                }
                catch { }
                // A result of 100 marks the row as sent by setting its ID to Guid.Empty.
                if(IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_entity, "Edit_LogDiem")==100)
                    _r["ID"] = _IDNull;

            }
            // Marked rows are collected with Select and removed after the foreach, because
            // removing rows from a table while enumerating it throws.
            DataRow[] _r01 = dalsaTec.AppCode.Cmd.DataSet_LogDiem.Tables[0].Select("ID='" + _IDNull + "'");
            for (int i = 0; i < _r01.Length; i++)
                dalsaTec.AppCode.Cmd.DataSet_LogDiem.Tables[0].Rows.Remove(_r01[i]);
            dalsaTec.AppCode.Cmd.DataSet_LogDiem.Tables[0].AcceptChanges();
            dalsaTec.AppCode.Cmd.DataSet_LogDiem.AcceptChanges();
            // Only the rows that were not sent are saved, so they are retried on the next upload.
            dalsaTec.AppCode.Cmd.WriteXml(dalsaTec.AppCode.Cmd.DataSet_LogDiem.Copy(), Application.StartupPath + "\\log\\DiemPS");
            }
        }
        #region Function
        /// <summary>
        /// Fills the footer labels from the signed-in point and from et_TSTCLogin.
        /// </summary>
        private void Set_Titel()
        {
            lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: "+IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
            lbl_Web.Text = "Website: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Ten2;
        }

        /// <summary>
        /// hàm lâp các cổng com nếu chưa thiết lập cổng sẽ thiết lập trong trương hợp đăng nhập bình thường
        /// </summary>
        public void setPort()
        {
            ///Load cấu hình ban đầu của hệ thống rồi sau đó bắt đầu lưu trữ vào class cấu hình
            AppConfig aConfig = new AppConfig();
            IDE_Web.AppCode.PortThietBi _pot = new IDE_Web.AppCode.PortThietBi();
            _pot.ComBox = aConfig.GetValue_Style("ComBox");
            _pot.ComLock = aConfig.GetValue_Style("ComLock");
            _pot.ComBarCode = aConfig.GetValue_Style("ComBarcode");
            _pot.LockVersion = aConfig.GetValue_Style("VersionLock");
            // Convert.ToInt32 throws on a non-numeric SLMG here, before the try below, so the
            // exception reaches Frm_Main_Load.
            string t_value = aConfig.GetValue_Style("SLMG");
            if (t_value.Trim().Length > 0)
                _pot.SoLuongTien = Convert.ToInt32(t_value);
            t_value = aConfig.GetValue_Style("HourDayBiiling");
            if (t_value.Trim().Length > 0)
                _pot.HourDayBiiling = Convert.ToDecimal(t_value);
            // A missing ("Blue") or empty Shipping reads as false.
            _pot.Shipping = string.Equals(aConfig.GetValue_Style("Shipping"), "True", StringComparison.OrdinalIgnoreCase);
            try
            {
                // An empty lock port, an empty box port or a money count of 0 opens frm_Config
                // modally and leaves et_PortThietBi unset. Only a complete set is stored.
                if (((_pot.ComLock.Trim().Length == 0)
                   || (_pot.ComBox.Trim().Length == 0)
                   || (Convert.ToInt32(_pot.SoLuongTien) == 0)))
                {
                    frm_Config frm = new frm_Config();
                    frm.ShowDialog();
                }
                else
                    IDE_Web.AppCode.CmdKEEPS.et_PortThietBi = _pot;
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the scanner at 115200 baud, 8 data bits, no parity, one stop bit, no handshake and
        /// 500 ms timeouts. Open errors are swallowed, so the next tick tries again.
        /// </summary>
        public void inicial_serial_port()
        {
            try
            {
                if (!serialPort1.IsOpen)
                {
                    serialPort1.PortName = IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComBarCode;
                    serialPort1.BaudRate = 115200;
                    serialPort1.Handshake = System.IO.Ports.Handshake.None;
                    serialPort1.Parity = System.IO.Ports.Parity.None;
                    serialPort1.Handshake = Handshake.None;
                    serialPort1.DataBits = 8;
                    serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    serialPort1.ReadTimeout = 500;
                    serialPort1.WriteTimeout = 500;
                    serialPort1.Open();
                }
            }
            catch { }
        }

        private void SerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // This runs on a serial-port thread, so the text box is set through Invoke.
            // ReadExisting returns whatever has arrived so far, and each chunk is appended to the
            // box value, which starts again once it holds 6 or more characters.
            string Inputdata = serialPort1.ReadExisting();
            // An empty read adds nothing and is skipped.
            if (Inputdata == string.Empty) return;
            this.Invoke(new Action(() => {
                // For example, a box holding "123" plus a chunk "456" becomes "123456"; a
                // following chunk "7" replaces it with "7", because the box already held 6
                // characters.
                txt_MaVach.Value = (txt_MaVach.Text.Length >= 6 ? "" : txt_MaVach.Text) + Inputdata;
            }));
        }
        private void ThreadBarcode()
        {
            Thread.Sleep(100);
            while (true)
            {
                if (txt_MaVach.Text.Length > 5)
                {
                    WB_ReadBarcode(string.Empty);
                }
                if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin != null)
                {
                    break;
                }
            }
            if (txt_MaVach.Text.Length >= 6)
                txt_MaVach.Value = "";
            wb_Open_Page_Store();
        }
        #endregion
    }
}
