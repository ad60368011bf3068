/*
 * Reads a six-character code, looks up the matching user, ties that user to the current point and
 * opens a screen chosen by the user's role. The code comes either from a serial port or, when
 * CmdKEEPS.et_PortThietBi.ComBarCode is "0", from the text box. In that case a BackgroundWorker
 * loop sleeps 50 ms and, on completion, runs the lookup on the UI thread. A 100 ms timer reopens
 * the serial port when it is closed and rotates pictures fetched from URLs about every ten
 * seconds. When a scanned user's role is neither 0 nor 5, a background thread sends pending log
 * rows from the shared Cmd.DataSet_LogDiem and rewrites the local XML copy. The login state lives
 * in static CmdKEEPS members that all handlers read and reset.
 */
using C1.Win.C1Input;
using dalsaTec.UI;
using IDE_Web.AppCode;
using KEEPING.AppCode;
using TALVONIA.KEEP.ETL.DMS;
using TALVONIADataService.DataEngine;
using Welvidor.ThietBi.Control.DaiLy;
using Welvidor.ThietBi.Control.New;
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Welvidor.ThietBi.Control
{
    /// <summary>
    /// Start screen whose scanning source (serial port or worker loop) is stopped before any other
    /// screen opens and is restarted when control returns.
    /// </summary>
    public class home : UserControl
    {
        private TelsaRel.AZICTC1TextBox txt_MaVach;
        private System.ComponentModel.BackgroundWorker bw_MaVach;
        private Button lbl_Title;
        private PictureBox pictureBox2;
        /// <summary>
        /// Time the picture last changed; _timer_Tick compares the current time against it.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Picture rows (URL in column 0 plus an added Bitmap cache column "Pic"); null until a
        /// query returns rows or after a load error.
        /// </summary>
        private DataTable _tbl_Pic = null;
        /// <summary>
        /// Row to show on the next rotation; set back to 0 when it reaches the row count.
        /// </summary>
        private int _rowIndex = 0;
        /// <summary>
        /// Holds the running upload, so a new upload starts only when the previous one has
        /// finished.
        /// </summary>
        Thread Upload_thread = null;
        /// <summary>
        /// Used only when ComBarCode is not "0".
        /// </summary>
        SerialPort serialPort1 = new SerialPort();
        private System.ComponentModel.IContainer components = null;
        public home()
        {
            InitializeComponent();
            set_event();
        }

        private void set_event()
        {
            this.Load += home_Load;
            this._timer.Tick += _timer_Tick;
            this.Disposed += home_Disposed;
            this.bw_MaVach.DoWork += Bw_MaVach_DoWork;
            this.bw_MaVach.RunWorkerCompleted += Bw_MaVach_RunWorkerCompleted;
            this.lbl_Title.Click += Lbl_Title_Click;
            this.txt_MaVach.TextChanged += Txt_MaVach_TextChanged;
        }

        /// <summary>
        /// Resets to "" also raise this event and return at once. At exactly 6 characters the
        /// lookup runs. At 7 or more, WB_ReadBarcode returns without a lookup and the text is
        /// cleared. For example, "ABC1234" is discarded.
        /// </summary>
        private void Txt_MaVach_TextChanged(object sender, EventArgs e)
        {
            if (this.txt_MaVach.Text.Length < 6) return;
            WB_ReadBarcode(string.Empty);
            if (CmdKEEPS.et_UserLogin != null) wb_Open_Page_Store();
            if (this.txt_MaVach.Text.Length > 6) this.txt_MaVach.Value = "";
        }

        /// <summary>
        /// Stops the active scan source, hides this control while the mail form with PK_ID "200" is
        /// shown modally, then restarts scanning and returns focus to the code box.
        /// </summary>
        private void Lbl_Title_Click(object sender, EventArgs e)
        {
            Box.GuiDo.frm_MailSendDo frm = new Box.GuiDo.frm_MailSendDo();
            frm.PK_ID = "200";
            try
            {
                if (CmdKEEPS.et_PortThietBi.ComBarCode != "0")
                {
                    if (serialPort1.IsOpen) serialPort1.Close();
                    serialPort1.Close();
                }
                else
                {
                    if (this.bw_MaVach.IsBusy)
                        this.bw_MaVach.CancelAsync();
                }
            }
            catch
            {
            }
            this.Hide();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog(this);
            this.Show();
            if (CmdKEEPS.et_PortThietBi.ComBarCode != "0")
            {
                if (!serialPort1.IsOpen) inicial_serial_port();
            }
            else
            {
                if (!this.bw_MaVach.IsBusy)
                    this.bw_MaVach.RunWorkerAsync();
            }
            this.txt_MaVach.Select();
            this.txt_MaVach.Focus();
        }

        private void Bw_MaVach_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A cancelled loop stays stopped while the control is hidden or paused; the code that
            // shows or re-arms it starts the worker again.
            if (this.bw_MaVach.CancellationPending && (!this.Visible || !this._timer.Enabled)) return;
            // The lookup runs here on the UI thread, after the worker's wait.
            WB_ReadBarcode(string.Empty);
            // Uses non-short-circuit &, so both sides are always evaluated; both the user and the
            // point must be set.
            if (CmdKEEPS.et_UserLogin != null & CmdKEEPS.et_DiemLogin != null)
                wb_Open_Page_Store();

            // A rejected six-character code is cleared here so the next scan starts empty.
            if (this.txt_MaVach.Text.Length >= 6)
                this.txt_MaVach.Value = "";
            try
            {
                // The loop keeps itself going only while nobody is logged in; after a login,
                // Resume_Scan or the role-check branch starts it again. RunWorkerAsync throws if
                // the worker is still busy, which the catch absorbs.
                if (CmdKEEPS.et_UserLogin == null)
                    this.bw_MaVach.RunWorkerAsync();
            }
            catch { }
        }

        /// <summary>
        /// The worker only waits, so the loop acts as a 50 ms poll whose real work happens in
        /// RunWorkerCompleted on the UI thread.
        /// </summary>
        private void Bw_MaVach_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(50);
        }

        /// <summary>
        /// Called after a modal screen closes. It turns the timer back on and starts the scan
        /// source that matches ComBarCode.
        /// </summary>
        private void Resume_Scan()
        {
            this._timer.Enabled = true;
            try
            {
                if (CmdKEEPS.et_PortThietBi.ComBarCode != "0")
                    inicial_serial_port();
                else if (!this.bw_MaVach.IsBusy)
                    this.bw_MaVach.RunWorkerAsync();
            }
            catch { }
        }

        /// <summary>
        /// Stops the timer and the scan source when the control goes away; any errors are ignored.
        /// </summary>
        private void home_Disposed(object sender, EventArgs e)
        {
            this._timer.Enabled = false;
            try
            {
                if (CmdKEEPS.et_PortThietBi.ComBarCode != "0")
                {
                    if (serialPort1.IsOpen) serialPort1.Close();
                    serialPort1.Close();
                }
                if (!this.bw_MaVach.IsBusy)
                    this.bw_MaVach.CancelAsync();

                this.bw_MaVach.CancelAsync();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs every 100 ms and first retries opening the serial port.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (CmdKEEPS.et_PortThietBi.ComBarCode != "0")
                    if (!serialPort1.IsOpen) inicial_serial_port();
            }
            catch { }

            try
            {
                TimeSpan t = DateTime.Now - _date_colse;
                if (_tbl_Pic == null) return;
                // Amounts to at least 11 whole seconds since the last change. For example, 10.9 s
                // gives Seconds = 10 (no change), 11.2 s gives 11 (change), and 1 min 5 s passes
                // through Minutes > 0.
                if ((t.Days > 0 || t.Hours > 0 || t.Minutes > 0 || (t.Days <= 0 && t.Hours <= 0 && t.Minutes <= 0 && t.Seconds > 10)))
                {
                    // Wraps back to the first picture after the last one.
                    if (_rowIndex == _tbl_Pic.Rows.Count) _rowIndex = 0;
                    LoadPic(_tbl_Pic.Rows[_rowIndex][0].ToString(), ref _tbl_Pic, _rowIndex);
                    _rowIndex++;
                    _date_colse = DateTime.Now;
                }
            }
            catch
            {
                // Any error while showing a picture drops the table and reloads the rows from the
                // database.
                _tbl_Pic.Dispose();
                _tbl_Pic = null;
                load_data_2_set();
            }
        }

        /// <summary>
        /// Clears any login, focuses the code box, loads the pictures, and only then starts the
        /// timer and the scan source.
        /// </summary>
        private void home_Load(object sender, EventArgs e)
        {
            CmdKEEPS.et_UserLogin = null;
            this.txt_MaVach.Value = "";
            this.txt_MaVach.Select();
            this.txt_MaVach.Focus();
            load_data_2_set();
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
            if (CmdKEEPS.et_PortThietBi.ComBarCode != "0")
                inicial_serial_port();
            else
                bw_MaVach.RunWorkerAsync();
        }

        private void load_data_2_set()
        {
            // Selects the NoiDung column of top-level T_Module rows with LoaiID 4, ordered by STT;
            // each value is used as a picture URL.
            string wh = "select NoiDung from T_Module where FK_ParentID is null and LoaiID='" + 4.ToString() + " ' order by STT";
            DataSet ds = CmdKEEPS.ObjCmd.GetListDataSet(wh);

            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            _tbl_Pic = ds.Tables[0];
            // Per-row Bitmap cache, so each URL is downloaded only once.
            _tbl_Pic.Columns.Add("Pic", typeof(Bitmap));

            // Shows the first picture straight away; because _rowIndex is 0, the first rotation
            // shows row 0 again from the cache.
            LoadPic(_tbl_Pic.Rows[0][0].ToString(), ref _tbl_Pic, 0);
            _rowIndex = 0;
        }

        /// <summary>
        /// A filled Pic cell is shown directly; an empty one (DBNull gives "") is downloaded from
        /// i_Path and stored. If the download fails, the image stays as it was and the row stays
        /// uncached, so the next rotation tries again.
        /// </summary>
        private void LoadPic(string i_Path, ref DataTable i_table, int i_RowIndex)
        {
            if (i_table.Rows[i_RowIndex]["Pic"].ToString().Length > 0)
            {
                pictureBox2.Image = (Bitmap)i_table.Rows[i_RowIndex]["Pic"];
            }
            else
            {
                try
                {
                    System.Net.WebRequest _webrequest = System.Net.WebRequest.Create(i_Path);
                    System.Net.WebResponse _webrespond = _webrequest.GetResponse();
                    pictureBox2.Image = Image.FromStream(_webrespond.GetResponseStream());
                    i_table.Rows[i_RowIndex]["Pic"] = pictureBox2.Image;
                }
                catch { }
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; null stays null.
        /// </summary>
        private static string SqlText(string i_Value)
        {
            return i_Value == null ? null : i_Value.Replace("'", "''");
        }

        /// <summary>
        /// Clears the login first, so every early return leaves nobody logged in. An empty argument
        /// means the text box is read, and it must hold exactly 6 characters. A found user with a
        /// phone number gets their code rotated unless MaVuViec is 100 or 101. That user is then
        /// bound to the current point and stored in CmdKEEPS.et_UserLogin, which callers test to
        /// decide whether to open a screen.
        /// </summary>
        private void WB_ReadBarcode(string i_MAVach)
        {
            CmdKEEPS.et_UserLogin = null;
            string wh = string.Empty;
            if (string.IsNullOrEmpty(i_MAVach))
            {
                if (this.txt_MaVach.Text.Length != 6) return;
                wh = "MaVach='" + SqlText(this.txt_MaVach.Text.Trim()) + "'";
            }
            else
                wh = "MaVach='" + SqlText(i_MAVach) + "'";

            TALVONIA.KEEP.ETL.DMS.ETL_NhanVien obj = new TALVONIA.KEEP.ETL.DMS.ETL_NhanVien();
            obj.Data = CmdKEEPS.NhanViencmd.GetByAcc(wh, null);
            if (obj.Data == null)
            {
                frm_MessageBox frm = new frm_MessageBox("Quét mã vạch", "Mã vạch của bạn không đúng, xin vùi lòng lấy lại mã vạch trên website:www.kiosk.example! ", false);
                frm.ShowDialog();
                return;
            }
            
            // A found record with an empty DienThoai is rejected with a message and no login.
            if (obj.DienThoai.Length == 0)
            {
                frm_MessageBox frm = new frm_MessageBox("Quét mã vạch", "Máy tính đã mất kết nối mạng!, xin vui lòng thống báo tới số máy: 012 345 6789.", false);
                frm.ShowDialog();
                return;
            }
            // For all other MaVuViec values a fresh Guid replaces the code, so the scanned code
            // works only once.
            if (obj.MaVuViec != 100 & obj.MaVuViec != 101)
                obj.MaVach = Guid.NewGuid().ToString();

            string wh_01 = "update T_Users set MaVach='" + SqlText(obj.MaVach) + "',FK_DienID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "'  where PK_ID='" + obj.PK_ID.ToString() + "'";
            CmdKEEPS.ObjCmd.ExecuteObj(wh_01);

            // Other users bound to this point, apart from MaVuViec 100/101, have their code reset
            // to the empty Guid.
            wh_01 = "update T_Users set MaVach='" + Guid.Empty.ToString() + "' where FK_DienID='" + CmdKEEPS.et_DiemLogin.PK_ID + "' and PK_ID<>'" + obj.PK_ID.ToString() + "' and MaVuViec not in (100,101)";
            CmdKEEPS.ObjCmd.ExecuteObj(wh_01);

            obj.FK_DienID = CmdKEEPS.et_DiemLogin.PK_ID.ToString();
            CmdKEEPS.et_UserLogin = obj;
        }

        /// <summary>
        /// Turns off the timer and scanning, then branches on RoleName. Role 0 or 5 asks
        /// "login_form" for a screen number. Cases 2, 3 and the default open a modal form and call
        /// Resume_Scan, while 4 to 7 replace the content of the parent frm_Main. Every other role
        /// clears the login, restarts scanning and starts an upload.
        /// </summary>
        private void wb_Open_Page_Store()
        {
            if (CmdKEEPS.et_UserLogin == null) return;
            this._timer.Enabled = false;
            this.txt_MaVach.Value = "";
            try
            {
                if (CmdKEEPS.et_PortThietBi.ComBarCode != "0")
                {
                    if (serialPort1.IsOpen) serialPort1.Close();
                    serialPort1.Close();
                }
                if (!this.bw_MaVach.IsBusy)
                    this.bw_MaVach.CancelAsync();

                this.bw_MaVach.CancelAsync();
            }
            catch
            {
            }
            // After frm_Sale closes, execution continues to the check below; since 3 is neither 0
            // nor 5, the else branch restarts scanning and the upload.
            if (3 == CmdKEEPS.et_UserLogin.RoleName)
            {
                frm_Sale frm = new frm_Sale();
                frm.WindowState = FormWindowState.Maximized;
                this.Hide();
                frm.ShowDialog(this);
                this.Show();
            }
            if (0 == CmdKEEPS.et_UserLogin.RoleName
                || 5 == CmdKEEPS.et_UserLogin.RoleName)
            {
                DataEntity en = new DataEntity();
                en.Add(new Entity("FK_UserID", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                en.Add(new Entity("FK_DiemID", DbType.Int32, CmdKEEPS.et_DiemLogin.PK_ID));
                DataSet ds = CmdKEEPS.ObjCmd.GetListDataSet(en, "login_form");
                int Number = 0;
                // No result means Number 0, which takes the default case.
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    Number = 0;
                else
                    Number = Convert.ToInt32(ds.Tables[0].Rows[0][0]);

                switch (Number)
                {
                    case 2:
                        var frm = new frm_Home_02();
                        this.Hide();
                        frm.ShowDialog(this);
                        this.Show();
                        Resume_Scan();
                        break;
                    case 3:
                        var frm_3 = new frm_Home_03();
                        this.Hide();
                        frm_3.ShowDialog(this);
                        this.Show();
                        Resume_Scan();
                        break;
                    // Cases 4 to 7 leave the timer and scanning off because this control is
                    // replaced; ParentForm must be a frm_Main or the cast throws.
                    case 4://Home 04
                        ((frm_Main)(this.ParentForm)).AddControlToPalen(new ucl_Home_04(), false);
                        break;
                    case 5://Home 05
                        ((frm_Main)(this.ParentForm)).AddControlToPalen(new ucl_Home_05(), false);
                        break;
                    case 6:
                        ((frm_Main)(this.ParentForm)).AddControlToPalen(new ucl_Home_06(), false);
                        break;
                    case 7:
                        ((frm_Main)(this.ParentForm)).AddControlToPalen(new ucl_Home_07(), false);
                        break;

                    default:
                        DaiLy.frm_ThongBao frm_1 = new DaiLy.frm_ThongBao();
                        this.Hide();
                        frm_1.ShowDialog(this);
                        this.Show();
                        Resume_Scan();
                        break;
                }
            }
            else
            {

                // Non-customer roles end here: the login is dropped and scanning resumes.
                this._timer.Enabled = true;
                CmdKEEPS.et_UserLogin = null;
                try
                {
                    if (CmdKEEPS.et_PortThietBi.ComBarCode != "0")
                    {
                        inicial_serial_port();
                    }
                    if (!this.bw_MaVach.IsBusy)
                        this.bw_MaVach.RunWorkerAsync();
                }
                catch { }
                try
                {
                    // While an upload is still running, the remaining rows go with the next upload.
                    if (Upload_thread != null && Upload_thread.IsAlive) return;
                    Upload_thread = null;
                    Upload_thread = new Thread(new ThreadStart(Upload));
                    Upload_thread.IsBackground = true;
                    Upload_thread.Start();
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs on the background thread. One parameter set is reused for every row. A row whose
        /// Base64Decode fails keeps the previous row's user value, or DBNull for the first row.
        /// Rows that return COMMIT are marked with the empty Guid and removed afterwards, then the
        /// remaining rows are saved to log\DiemPS.
        /// </summary>
        private void Upload()
        {
            if (!(Cmd.DataSet_LogDiem != null && Cmd.DataSet_LogDiem.Tables.Count != 0) || Cmd.DataSet_LogDiem.Tables[0].Rows.Count == 0)
                return;
            DataEntity en = new DataEntity();
            en.Add(new Entity("AddOrEdit", DbType.Boolean, true));
            en.Add(new Entity("Diem", DbType.Int32, DBNull.Value));
            en.Add(new Entity("ID", DbType.String, DBNull.Value));
            en.Add(new Entity("IDPhieu", DbType.String, DBNull.Value));
            en.Add(new Entity("LoaiPhieuID", DbType.Int32, DBNull.Value));
            en.Add(new Entity("NgayTao", DbType.DateTime, DBNull.Value));
            en.Add(new Entity("NoiDung", DbType.String, DBNull.Value));
            en.Add(new Entity("UserIDCreate", DbType.String, DBNull.Value));
            en.Add(new Entity("UserIDRevcie", DbType.String, DBNull.Value));
            // Marker written into the ID of rows that were sent successfully.
            string NewID1 = Guid.Empty.ToString();

            foreach (DataRow r in Cmd.DataSet_LogDiem.Tables[0].Rows)
            {
                en["Diem"].EntityValue = Convert.ToInt32(r["Diem"]);
                en["ID"].EntityValue = Convert.ToString(r["ID"]);
                en["IDPhieu"].EntityValue = Convert.ToString(r["IDPhieu"]);
                en["LoaiPhieuID"].EntityValue = Convert.ToInt32(r["LoaiPhieuID"]);
                en["NgayTao"].EntityValue = Convert.ToDateTime(r["NgayTao"]);
                en["NoiDung"].EntityValue = Convert.ToString(r["NoiDung"]);
                try
                {
                    en["UserIDCreate"].EntityValue = CreateRequest.Base64Decode(r["UserIDCreate"].ToString());
                }
                catch { }

                try
                {
                    en["UserIDRevcie"].EntityValue = CreateRequest.Base64Decode(r["UserIDRevcie"].ToString());
                }
                catch { }

                if (CmdKEEPS.ObjCmd.ExecuteObj(en, "Edit_LogDiem") == ulc_Base.COMMIT)
                    r["ID"] = NewID1;
            }
            // Collects the marked rows first, since rows cannot be removed while the foreach is
            // enumerating the table.
            DataRow[] RowDelete = Cmd.DataSet_LogDiem.Tables[0].Select("ID='" + NewID1 + "'");
            for (int i = 0; i < RowDelete.Length; i++)
                Cmd.DataSet_LogDiem.Tables[0].Rows.Remove(RowDelete[i]);
            Cmd.DataSet_LogDiem.Tables[0].AcceptChanges();
            Cmd.DataSet_LogDiem.AcceptChanges();

            // Writes a copy of the DataSet under the application folder, so the file holds only
            // the rows still waiting to be sent.
            Cmd.WriteXml(Cmd.DataSet_LogDiem.Copy(), Application.StartupPath + @"\log\DiemPS");
        }

        /// <summary>
        /// Opens the configured port at 115200 baud, 8 data bits, no parity, one stop bit, with 500
        /// ms timeouts, and attaches the receive handler after opening. Failures are swallowed, and
        /// the timer tries again on the next tick.
        /// </summary>
        public void inicial_serial_port()
        {
            try
            {
                if (!serialPort1.IsOpen)
                {
                    serialPort1.PortName = CmdKEEPS.et_PortThietBi.ComBarCode;
                    serialPort1.BaudRate = 115200;
                    serialPort1.Handshake = Handshake.None;
                    serialPort1.Parity = Parity.None;
                    serialPort1.Handshake = Handshake.None;
                    serialPort1.DataBits = 8;
                    serialPort1.StopBits = StopBits.One;
                    serialPort1.ReadTimeout = 500;
                    serialPort1.WriteTimeout = 500;
                    serialPort1.Open();
                    serialPort1.DataReceived += new SerialDataReceivedEventHandler(SerialPort1_DataReceived);
                }
            }
            catch { }
        }
        private void SerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string Inputdata = serialPort1.ReadExisting();
            if (Inputdata == string.Empty) return;
            // DataReceived runs off the UI thread, so the text box is updated through Invoke. Each
            // chunk from ReadExisting is appended to the value, which starts again once it holds 6 or
            // more characters, and TextChanged then checks its length.
            this.Invoke(new Action(() =>
            {
                this.txt_MaVach.Value = (this.txt_MaVach.Text.Length >= 6 ? "" : this.txt_MaVach.Text) + Inputdata;
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the picture filling the top area, with the title button and the code box docked
        /// at the bottom. The code box's text and background use the same colour.
        /// WorkerSupportsCancellation is set so that CancelAsync is allowed. The starting Value is
        /// replaced in home_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(home));
            this.txt_MaVach = new TelsaRel.AZICTC1TextBox();
            this.bw_MaVach = new System.ComponentModel.BackgroundWorker();
            this.bw_MaVach.WorkerSupportsCancellation = true;
            this.lbl_Title = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaVach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            this.txt_MaVach.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_MaVach.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.txt_MaVach.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_MaVach.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_MaVach.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_MaVach.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_MaVach.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_MaVach.ForeColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.txt_MaVach.Location = new System.Drawing.Point(0, 1009);
            this.txt_MaVach.Name = "txt_MaVach";
            this.txt_MaVach.Size = new System.Drawing.Size(768, 15);
            this.txt_MaVach.TabIndex = 5;
            this.txt_MaVach.Tag = null;
            this.txt_MaVach.Value = "user01";
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_Title.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.Green;
            this.lbl_Title.Location = new System.Drawing.Point(0, 939);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(768, 70);
            this.lbl_Title.TabIndex = 7;
            this.lbl_Title.Text = "BẤM ĐƯA ĐỒ GIẶT VÀO TỦ";
            this.lbl_Title.UseVisualStyleBackColor = false;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(768, 939);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.txt_MaVach);
            this.Name = "home";
            this.Size = new System.Drawing.Size(768, 1024);
            ((System.ComponentModel.ISupportInitialize)(this.txt_MaVach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
