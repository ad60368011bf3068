/*
 * Tests cash top-up and the staff laundry screens against two devices, which the tests also talk
 * to over TCP on ports 7022 and 7021 with one-line text commands. The constructor signs in station
 * 1 and points the ports at paths under KEEPING_RUN. It opens the lock panel and cash box only
 * when the static Cmd fields are still null, so every test in the process shares one open pair.
 * Helpers seed users and compartments by SQL, pump the WinForms message loop while waiting, pick
 * grid rows by value, and close dialogs from a timer. Assertions check rows, balances, the offline
 * log and lock state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using dalsaTec.AppCode;
using dalsaTec.NghiepVu;
using IDE_Web.AppCode;
using TALVONIA.KEEP.ETL.DMS;
using Xunit;

namespace dalsaTec.Tests
{
    /// <summary>
    /// Cash top-up against the cash-acceptor simulator, and the staff's laundry screens against the lock-board
    /// simulator, through the screens' own handlers.
    /// </summary>
    public class MoneyTests
    {
        /// <summary>
        /// KEEPING_RUN gives the folder holding the device paths and box.log, with /tmp/keeping
        /// when it is unset.
        /// </summary>
        private static readonly string Run = Environment.GetEnvironmentVariable("KEEPING_RUN") ?? "/tmp/keeping";

        public MoneyTests()
        {
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
            CmdKEEPS.et_DiemLogin = new ETL_Diem { Data = CmdKEEPS.Diemcmd.GetByID("1", null) };
            CmdKEEPS.et_PortThietBi = new PortThietBi { ComBarCode = "0", ComBox = Run + "/ttyBox", ComLock = Run + "/ttyLock", LockVersion = "1.0.0.1", SoLuongTien = 6, Shipping = true };
            // As frm_Main's start-up does.
            if (Cmd._epanel == null) { Cmd._epanel = new DocTien.ePanel(); Cmd._epanel.OpenPanel(CmdKEEPS.et_PortThietBi.ComLock); }
            // Both devices are opened once and kept in static fields, so a later test reuses the
            // same connections.
            if (Cmd._eBox == null) { Cmd._eBox = new DocTien.eBox(); Cmd._eBox.OpenBox(CmdKEEPS.et_PortThietBi.ComBox); }
            // The log table is created once; tests compare its row count before and after, so
            // earlier rows do no harm.
            if (Cmd.DataSet_LogDiem == null) Cmd.CraeteDataSetLogDiem();
        }

        /// <summary>
        /// Public is included as well, so these helpers reach both public and private members.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Every call passes (null, EventArgs.Empty), so only event handlers with (object,
        /// EventArgs) parameters can be invoked this way.
        /// </summary>
        private static void Call(object o, string m) { o.GetType().GetMethod(m, Any).Invoke(o, new object[] { null, EventArgs.Empty }); }
        private static T Get<T>(object o, string f) { return (T)o.GetType().GetField(f, Any).GetValue(o); }
        private static void Exec(string sql) { CmdKEEPS.ObjCmd.ExecuteObj(sql); }
        /// <summary>
        /// When the query returns no rows, Rows[0] throws an IndexOutOfRangeException, which fails
        /// the test.
        /// </summary>
        private static object One(string sql) { return CmdKEEPS.ObjCmd.GetListDataSet(sql).Tables[0].Rows[0][0]; }
        private static int Int(string sql) { return Convert.ToInt32(One(sql)); }

        /// <summary>
        /// Besides seeding a user with balance 0 and the given role, this signs them in as
        /// et_UserLogin.
        /// </summary>
        private static int User(int role)
        {
            string phone = "07" + new Random().Next(10000000, 99999999);
            Exec("insert into T_Users (DienThoai, TenGoi, Email, RoleName, SoDu) values ('" + phone + "', 'Tên " + phone + "', 'm" + phone + "@mail.example', " + role + ", 0)");
            int id = Int("select PK_ID from T_Users where DienThoai='" + phone + "'");
            CmdKEEPS.et_UserLogin = new ETL_NhanVien { Data = CmdKEEPS.NhanViencmd.GetByID(id.ToString(), null) };
            return id;
        }
        /// <summary>A free compartment of station 1 on board 7; returns its id.</summary>
        private static int Ngan(int size, int tinhTrang)
        {
            // Random.Next's upper bound is exclusive, so the code runs from "7-0" to "7-47", and
            // several rows can share it; max(PK_ID) takes the highest id among them.
            string ma = "7-" + new Random().Next(0, 48);
            Exec("insert into T_Diem_Ngan (MaNgan, FK_DiemID, NoiDung, LoaiNgan, TinhTrang, Khoa) values ('" + ma + "', 1, 'Ngăn " + ma + "', " + size + ", " + tinhTrang + ", 2)");
            return Int("select max(PK_ID) from T_Diem_Ngan where MaNgan='" + ma + "'");
        }
        /// <summary>
        /// Each command uses its own connection: one line is written, flushed at once by AutoFlush,
        /// and one line is read back, or null if the peer closes.
        /// </summary>
        private static string Device(int port, string cmd)
        {
            using (TcpClient c = new TcpClient("127.0.0.1", port))
            {
                new StreamWriter(c.GetStream()) { AutoFlush = true }.WriteLine(cmd);
                return new StreamReader(c.GetStream()).ReadLine();
            }
        }
        /// <summary>Whether the compartment's lock was opened (and shuts it again).</summary>
        private static bool Opened(int ngan)
        {
            // A code such as "7-12" splits into board "7" and lock "12" for the device commands.
            string[] bl = One("select MaNgan from T_Diem_Ngan where PK_ID=" + ngan).ToString().Split('-');
            bool open = Device(7021, "state " + bl[0] + " " + bl[1]) == "open";
            // The lock is shut again so a later check on the same compartment only sees a new
            // opening.
            Device(7021, "close " + bl[0] + " " + bl[1]);
            return open;
        }
        /// <summary>Runs the message loop until the condition holds or the seconds pass.</summary>
        private static bool Pump(Func<bool> until, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // The condition is checked after each DoEvents, so handlers queued by the form get to
            // run first.
            while (DateTime.Now < end) { Application.DoEvents(); if (until()) return true; System.Threading.Thread.Sleep(50); }
            return false;
        }
        private static void Select(Form f, string grid, string col, object value)
        {
            C1FlexGrid g = Get<C1FlexGrid>(f, grid);
            // The search starts after the fixed header rows and compares values as text, so 18
            // matches a cell holding "18".
            for (int i = g.Rows.Fixed; i < g.Rows.Count; i++)
                if (g.Rows[i][col].ToString() == value.ToString()) { g.Select(i, 0); return; }
            throw new Exception(grid + " has no row " + value);
        }
        /// <summary>Notes the name of each dialog that opens and closes it.</summary>
        private static List<string> Dialogs(Form owner, Action act)
        {
            List<string> seen = new List<string>();
            // The owner is in the set from the start, so it is never closed; HashSet.Add returns
            // false for forms already handled, so each is noted once.
            HashSet<Form> done = new HashSet<Form> { owner };
            using (Timer t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    // ToArray takes a snapshot first, because Close removes the form from
                    // OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && done.Add(f)).ToArray()) { seen.Add(f.GetType().Name); f.Close(); }
                };
                t.Start();
                // The timer only ticks if act runs a message loop, as a modal dialog does.
                act();
            }
            return seen;
        }

        [Fact]
        public void A_stacked_note_is_credited_once_an_unknown_channel_only_logged_and_Back_stops_the_polling()
        {
            int user = User(0);
            using (frm_NapTien f = new frm_NapTien())
            {
                f.Show();
                // This asks the cash-acceptor device to take a note on channel 3.
                Device(7022, "insert 3");
                // The loop waits up to 20 s for the credit to reach the signed-in user.
                Assert.True(Pump(() => CmdKEEPS.et_UserLogin.SoDu > 0, 20));
                // Three more seconds let a second credit for the same note appear if it were going
                // to.
                Pump(() => false, 3);
                Assert.Equal(1, Int("select count(*) from T_Diem_Tien where FK_UserID=" + user + " and SoTien=50000 and DonGia=50000 and FK_MenhGiaID='MG-50000' and TinhTrang=2"));
                Assert.Equal(50000m, Convert.ToDecimal(One("select SoDu from T_Users where PK_ID=" + user)));
                Assert.Equal(50000m, Convert.ToDecimal(One("select PSTang from T_Users_PS where SoDu=50000 and FK_UserID=" + user)));
                Assert.Equal(50000m, CmdKEEPS.et_UserLogin.SoDu);
                // The screen's total shows the balance formatted with "N0".
                Assert.Equal(50000m.ToString("N0"), Get<DevComponents.DotNetBar.TextBoxItem>(f, "z_Cong").Text);

                // Channel 7 has no denomination at station 1: stacked (it is within SLMG 7) but only logged.
                CmdKEEPS.et_PortThietBi.SoLuongTien = 7;
                // The count is taken before inserting, so the row at this index is the one this
                // note adds.
                int logged = Cmd.DataSet_LogDiem.Tables[0].Rows.Count;
                Device(7022, "insert 7");
                // The loop waits up to 45 s for the log entry.
                Assert.True(Pump(() => Cmd.DataSet_LogDiem.Tables[0].Rows.Count > logged, 45));
                Assert.Equal("7", Cmd.DataSet_LogDiem.Tables[0].Rows[logged]["NoiDung"].ToString().Trim());
                Assert.Equal(1, Int("select count(*) from T_Diem_Tien where FK_UserID=" + user));
                Assert.Equal(50000m, CmdKEEPS.et_UserLogin.SoDu);

                Call(f, "btn_Back_Click");
            }
            // Two seconds let any poll already under way finish before the size is read.
            Pump(() => false, 2);
            long size = new FileInfo(Run + "/box.log").Length;
            Pump(() => false, 3);
            // An unchanged box.log over three more seconds shows the polling has stopped.
            Assert.Equal(size, new FileInfo(Run + "/box.log").Length);
        }

        [Fact]
        public void A_note_at_a_station_without_denominations_is_only_logged()
        {
            User(0);
            // A random station id from 900001 to 999998 is used, without loading any row, so no
            // denominations are found for it.
            CmdKEEPS.et_DiemLogin = new ETL_Diem { PK_ID = 900000 + new Random().Next(1, 99999) };
            using (frm_NapTien f = new frm_NapTien())
            {
                f.Show();
                int logged = Cmd.DataSet_LogDiem.Tables[0].Rows.Count;
                Device(7022, "insert 3");
                Assert.True(Pump(() => Cmd.DataSet_LogDiem.Tables[0].Rows.Count > logged, 45));
                // Logging the note without crediting it leaves the balance at 0.
                Assert.Equal(0m, CmdKEEPS.et_UserLogin.SoDu);
                Call(f, "btn_Back_Click");
            }
        }

        [Fact]
        public void Staff_collect_dirty_laundry_and_put_clean_laundry_into_a_free_compartment_opening_each_lock()
        {
            int staff = User(3);
            // The dirty compartment is size 16 with TinhTrang 11.
            int dirty = Ngan(16, 11);
            string g1 = Guid.NewGuid().ToString(), g2 = Guid.NewGuid().ToString();
            // A T_Giat row in TinhTrang 20, sitting in that compartment at station 1, is what
            // frm_Sale lists for collection.
            Exec("insert into T_Giat (PK_ID, FK_UserID, FK_DiemID, FK_NganID, NgayLap, TinhTrang, SoTien) values ('" + g1 + "', " + staff + ", 1, " + dirty + ", now(), 20, 0)");
            using (frm_Sale f = new frm_Sale())
            {
                f.Show();
                Select(f, "_flex", "PK_ID", g1);
                // Clicking the row must open exactly one dialog, frm_ThongBaoLayDo.
                Assert.Equal(new[] { "frm_ThongBaoLayDo" }, Dialogs(f, () => Call(f, "_flex_Click")));
                f.Close();
            }
            Assert.True(Opened(dirty));
            // Collection moves the row to TinhTrang 21 and records the signed-in staff member as
            // FK_SaleID.
            Assert.Equal(staff, Int("select FK_SaleID from T_Giat where TinhTrang=21 and PK_ID='" + g1 + "'"));

            // A row in TinhTrang 40 with no compartment yet is the clean laundry waiting to be put
            // away.
            Exec("insert into T_Giat (PK_ID, FK_UserID, FK_DiemID, NgayLap, TinhTrang, SoTien, FK_SaleGiao) values ('" + g2 + "', " + staff + ", 1, now(), 40, 30000, " + staff + ")");
            int clean = Ngan(18, 10);
            using (frm_ChoDo f = new frm_ChoDo())
            {
                f.Show();
                Select(f, "_flex_KichThuc", "PK_ID", 18);
                // After a size row is selected, this handler reloads _flex_Ngan with that size's
                // compartments, so the new compartment can be found.
                Call(f, "_flex_KichThuc_RowColChange");
                Select(f, "_flex_Ngan", "PK_ID", clean);
                Call(f, "_flex_Ngan_Click");
                Select(f, "_fex_Giat", "PK_ID", g2);
                Assert.Equal(new[] { "frm_ThongBaoChoDo" }, Dialogs(f, () => Call(f, "_fex_Giat_Click")));
                f.Close();
            }
            Assert.True(Opened(clean));
            Assert.Equal(clean, Int("select FK_NganID from T_Giat where TinhTrang=41 and PK_ID='" + g2 + "'"));
            // Putting the laundry in moves the compartment from TinhTrang 10 to 11.
            Assert.Equal(11, Int("select TinhTrang from T_Diem_Ngan where PK_ID=" + clean));

            // The lock test (frm_Sale's "Kiểm tra tủ") opens the chosen compartment; at a station with no
            // compartments there is none to open.
            using (frm_Sale_TestBox f = new frm_Sale_TestBox())
            {
                f.Show();
                Select(f, "_flex_KichThuc", "PK_ID", 18);
                Call(f, "_flex_KichThuc_RowColChange");
                Select(f, "_flex_Ngan", "PK_ID", clean);
                // Opening the chosen lock shows exactly one dialog.
                Assert.Single(Dialogs(f, () => Call(f, "Btn_OpenLock_Click")));
                Assert.True(Opened(clean));
                // The new station has no compartments, so reloading the list below leaves nothing
                // selected to open.
                Exec("insert into T_Diem (MaDiem, DiaChi, LoaiDiem, SoTien) values ('T" + clean + "', 'Số " + clean + "', 5, 0)");
                CmdKEEPS.et_DiemLogin = new ETL_Diem { Data = CmdKEEPS.Diemcmd.GetByID(One("select PK_ID from T_Diem where MaDiem='T" + clean + "'").ToString(), null) };
                Call(f, "_flex_KichThuc_RowColChange");
                Assert.Empty(Dialogs(f, () => Call(f, "Btn_OpenLock_Click")));
            }
        }
    }
}
