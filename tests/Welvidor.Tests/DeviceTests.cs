/*
 * Drives the back office's frm_DieuKhien and frm_Config by calling their private handlers through
 * reflection, against lock-board (port 7021) and cash-acceptor (port 7022) simulators that answer
 * one text line per TCP connection. Each test instance inserts its own T_Diem station and an
 * operator bound to it, so the rows a test reads back belong to that test alone. Exec, One, User
 * and Ngan write and query the shared database, and Device and Until talk to the simulators and
 * poll for results.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using IDE_Web.AppCode;
using Welvidor.ThietBi;
using Xunit;

namespace Welvidor.Tests
{
    /// <summary>
    /// The back office's device screens (frm_DieuKhien, frm_Config) through their own handlers, against the
    /// lock-board and cash-acceptor simulators on the ports of sys.config, for a station of the test's own.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// Covers both public and non-public instance members, so designer fields and event
        /// handlers can be reached by reflection.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private readonly int _diem;
        private readonly Random _rnd = new Random();
        /// <summary>
        /// Falls back to /tmp/keeping when KEEPING_RUN is unset; the same folder holds the lock
        /// simulator's log.
        /// </summary>
        private static readonly string LockLog = Path.Combine(Environment.GetEnvironmentVariable("KEEPING_RUN") ?? "/tmp/keeping", "lock.log");

        public DeviceTests()
        {
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // As at the back office's start: the port settings hold nothing yet.
            CmdKEEPS.et_PortThietBi = new PortThietBi();
            // Twelve hex characters of a new Guid after "T" give a station code that differs on
            // every run, and its PK_ID is then looked up by that code.
            string ma = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Exec("insert into T_Diem (MaDiem, DiaChi, LoaiDiem) values ('" + ma + "', 'Điểm thử', 5)");
            _diem = Convert.ToInt32(One("select PK_ID from T_Diem where MaDiem='" + ma + "'"));
            // The operator signed in to the back office works for that station.
            CmdKEEPS.et_UserLogin = new TALVONIA.KEEP.ETL.DMS.ETL_NhanVien { Data = CmdKEEPS.NhanViencmd.GetByID(User(null).ToString(), null) };
        }

        private static void Exec(string sql) { CmdKEEPS.ObjCmd.ExecuteObj(sql); }
        private static object One(string sql) { return CmdKEEPS.ObjCmd.GetListDataSet(sql).Tables[0].Rows[0][0]; }
        /// <summary>
        /// Invokes a handler with a null sender and EventArgs.Empty, as a click would.
        /// </summary>
        private static void Call(object o, string m) { o.GetType().GetMethod(m, Any).Invoke(o, new object[] { null, EventArgs.Empty }); }
        private static T Get<T>(object o, string f) { return (T)o.GetType().GetField(f, Any).GetValue(o); }

        private int User(string maVach)
        {
            string phone = "08" + _rnd.Next(10000000, 99999999);
            // A null maVach becomes SQL null and anything else is quoted; the user is bound to the
            // station through FK_DienID.
            Exec("insert into T_Users (DienThoai, TenGoi, RoleName, FK_DienID, MaVach) values ('" + phone + "', 'Nhân viên', 2, '" + _diem + "', " + (maVach == null ? "null" : "'" + maVach + "'") + ")");
            return Convert.ToInt32(One("select PK_ID from T_Users where DienThoai='" + phone + "'"));
        }

        private int Ngan(string maNgan, int tinhTrang)
        {
            Exec("insert into T_Diem_Ngan (MaNgan, FK_DiemID, NoiDung, LoaiNgan, TinhTrang, Khoa) values ('" + maNgan + "', " + _diem + ", 'Ngăn " + maNgan + "', 16, " + tinhTrang + ", 3)");
            // Reads the highest id among this station's compartments as the row just inserted.
            return Convert.ToInt32(One("select max(PK_ID) from T_Diem_Ngan where FK_DiemID=" + _diem));
        }

        /// <summary>
        /// Sends one command line and returns the single reply line, on a new connection for each
        /// call.
        /// </summary>
        private static string Device(int port, string cmd)
        {
            using (TcpClient c = new TcpClient("127.0.0.1", port))
            {
                StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true };
                w.WriteLine(cmd);
                return new StreamReader(c.GetStream()).ReadLine();
            }
        }

        private static void Until(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // Keeps pumping window messages while waiting, so the form's worker and timer events
            // can run; at 60 seconds this is about 1200 checks of 50 ms. It returns silently on
            // timeout, so callers assert afterwards.
            while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        }

        /// <summary>
        /// Start runs the station loop: heartbeat, a stacked note recorded for the station, the queued
        /// compartment opened on its own board and marked Khoa 2 once the board reads it open (one already
        /// commanded whose door reads shut stays queued), and a 10-character code binding its user. Stop ends it.
        /// </summary>
        [Fact]
        public void The_station_loop_opens_the_queue_records_the_note_and_binds_the_code()
        {
            int board = _rnd.Next(100, 250), lk = _rnd.Next(0, 23);
            // The two compartments sit on neighbouring locks of one board; with board 130 and lk 5
            // they are "130-5" and "130-6". lk stays below 23, so lk+1 is at most 23.
            int queued = Ngan(board + "-" + lk, 10), shut = Ngan(board + "-" + (lk + 1), 11);
            string module = Guid.NewGuid().ToString(), code = Guid.NewGuid().ToString("N").Substring(0, 10);
            Exec("insert into T_Module (PK_ID, Ma, NoiDung, LoaiID) values ('" + module + "', 'MGT', '20000', 3)");
            // FK_UserID here holds the station id, not a user id, and Notes '3' matches the note
            // value sent to the acceptor below.
            Exec("insert into T_ModuleUser (PK_ID, FK_UserID, FK_ModuleID, LoaiID, Notes) values ('" + Guid.NewGuid() + "', " + _diem + ", '" + module + "', 1, '3')");
            int guest = User(code);
            // The guest starts unbound, so FK_DienID equal to the station id can only come from
            // the loop reading the code.
            Exec("update T_Users set FK_DienID=null where PK_ID=" + guest);

            using (frm_DieuKhien f = new frm_DieuKhien())
            {
                f.Show();
                Call(f, "btn_Lock_Open_Click");
                Call(f, "btn_N_Open_Click");
                // Backdates the form's last-online time by seven minutes before the loop starts.
                f.GetType().GetField("_dt_online", Any).SetValue(f, DateTime.Now.AddMinutes(-7));
                Get<TextBox>(f, "txt_MaVach").Text = code;
                // The acceptor simulator must take the note before Start, and the test later
                // expects it recorded as 20000 against the module above.
                Assert.Equal("ok", Device(7022, "insert 3"));
                Call(f, "tol_Start_Click");
                Func<bool> done = () => Convert.ToInt32(One("select count(*) from T_Diem_Tien where FK_DiemID=" + _diem)) > 0
                    && One("select concat(Khoa,'/',TinhTrang) from T_Diem_Ngan where PK_ID=" + queued).ToString() == "2/11"
                    && One("select FK_DienID from T_Users where PK_ID=" + guest).ToString() == _diem.ToString();
                // All three results must hold together; the queued compartment goes from 3/10 to
                // 2/11.
                Until(done, 60);
                Call(f, "tol_Stop_Click");
                // Stop only asks the worker to end, so the group check below waits for bw to
                // finish.
                Until(() => !Get<System.ComponentModel.BackgroundWorker>(f, "bw").IsBusy, 5);
                Application.DoEvents();
                Assert.True(Get<Control>(f, "grp_Lock").Enabled && Get<Control>(f, "grp_Box").Enabled);
                Call(f, "btn_Lock_Colse_Click");
                Call(f, "btn_N_Colse_Click");
                // Checked again after the ports are closed, so a timeout in Until fails here
                // rather than going unnoticed.
                Assert.True(done());
            }
            // The opened lock stays open on the simulator after the form is disposed and is closed
            // by hand to reset it.
            Assert.Equal("open", Device(7021, "state " + board + " " + lk));
            Device(7021, "close " + board + " " + lk);
            Assert.Equal("3/11", One("select concat(Khoa,'/',TinhTrang) from T_Diem_Ngan where PK_ID=" + shut).ToString());
            DataRow note = CmdKEEPS.ObjCmd.GetListDataSet("select * from T_Diem_Tien where FK_DiemID=" + _diem).Tables[0].Rows[0];
            Assert.Equal(module, note["FK_MenhGiaID"].ToString());
            Assert.Equal(20000m, Convert.ToDecimal(note["SoTien"]));
            Assert.NotEqual(DBNull.Value, One("select NgayOnline from T_Diem where PK_ID=" + _diem));
            // Binding the code also clears the guest's MaVach to the empty Guid.
            Assert.Equal(Guid.Empty.ToString(), One("select MaVach from T_Users where PK_ID=" + guest).ToString());
        }

        /// <summary>
        /// Config (frm_Config from frm_DieuKhien) saves the protocol version and billing hour and puts them in
        /// force at once, and leaves the screen usable: the next "Open lock" (combo 70 = board 3, lock 22)
        /// speaks the chosen protocol and shows the lock's state.
        /// </summary>
        [Fact]
        public void Config_settings_are_in_force_at_once_for_the_lock_buttons()
        {
            // The dialog rewrites sys.config, so the file is restored in finally even when an
            // assertion fails.
            string saved = File.ReadAllText("sys.config");
            try
            {
                // Only lines written after this count are searched for the open frame.
                int before = File.ReadAllLines(LockLog).Length;
                using (frm_DieuKhien f = new frm_DieuKhien())
                using (Timer t = new Timer { Interval = 200 })
                {
                    f.Show();
                    // The tick looks for a visible frm_Config among the open forms, fills it in
                    // and confirms it, which lets the call on tol_Config_Click return.
                    t.Tick += (s, e) =>
                    {
                        foreach (Form c in Application.OpenForms)
                            if (c is frm_Config && c.Visible)
                            {
                                // Stopped first, so no second tick acts while btn_Ok_Click runs.
                                t.Stop();
                                Get<ComboBox>(c, "cbo_VersionLock").Text = "1.0.0.0";
                                Get<TextBox>(c, "dc_Hour").Text = "7";
                                Call(c, "btn_Ok_Click");
                                return;
                            }
                    };
                    t.Start();
                    Call(f, "tol_Config_Click");
                    Assert.True(f.Enabled);
                    Assert.Equal("1.0.0.0", CmdKEEPS.et_PortThietBi.LockVersion);
                    Assert.Equal(7m, CmdKEEPS.et_PortThietBi.HourDayBiiling);
                    // Checks the saved file as well as the values in memory.
                    Assert.Contains("<add key=\"HourDayBiiling\" value=\"7\" />", File.ReadAllText("sys.config"));

                    Call(f, "btn_Lock_Open_Click");
                    Get<ComboBox>(f, "cbo_Lock").SelectedIndex = 69;
                    Call(f, "btn_OpenLock_Click");
                    Call(f, "btn_Lock_Colse_Click");
                    // The lock's state reply is shown in txt_NoiDung.
                    Assert.Equal("Data 1", Get<Control>(f, "txt_NoiDung").Text);
                    Assert.True(Get<Control>(f, "btn_N_Open").Enabled);
                }
                // The board got the old protocol's open frame (03 F2 55 16 ..), not the new one (AA 55 03 03 50 16 ..).
                string[] log = File.ReadAllLines(LockLog);
                // Matches only lines appended after the count taken at the start, so an older
                // frame in the log cannot satisfy it.
                Assert.Contains(log, l => Array.IndexOf(log, l) >= before && l.Contains(" rx 03 f2 55 16"));
                Assert.Equal("open", Device(7021, "state 3 22"));
                Device(7021, "close 3 22");
            }
            finally
            {
                File.WriteAllText("sys.config", saved);
            }
        }

        /// <summary>The cash acceptor's Open, Write (one poll whose flags are listed) and Close.</summary>
        [Fact]
        public void One_poll_of_the_cash_acceptor_shows_its_flags()
        {
            // Needs no station rows: it only opens the acceptor port, polls it once and closes it.
            using (frm_DieuKhien f = new frm_DieuKhien())
            {
                f.Show();
                Call(f, "btn_N_Open_Click");
                Call(f, "btn_N_Write_Click");
                Call(f, "btn_N_Colse_Click");
                string shown = Get<Control>(f, "txt_NoiDung").Text;
                Assert.Contains("Cashbox present", shown);
                Assert.Contains("Note value field", shown);
                // The Open button is enabled again after Close, so the port can be reopened.
                Assert.True(Get<Control>(f, "btn_N_Open").Enabled);
            }
        }
    }
}
