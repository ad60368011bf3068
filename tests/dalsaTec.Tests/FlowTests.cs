/*
 * Runs the kiosk's screens end to end: each test creates a form, selects grid rows and invokes the
 * form's private click and row-change handlers through reflection. Afterwards it checks database
 * rows and the lock-board simulator. Each test inserts its own users and compartments and logs a
 * user in through the static CmdKEEPS.et_UserLogin. A Driver wraps the form so the dialogs its
 * handlers open are recorded and then answered or closed. Compartment codes come from one static
 * counter shared by all tests, so each compartment made in a run has its own board and lock on the
 * simulator.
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
using dalsaTec.NghiepVu;
using dalsaTec.UI;
using IDE_Web.AppCode;
using TALVONIA.KEEP.ETL.DMS;
using Xunit;

namespace dalsaTec.Tests
{
    /// <summary>
    /// The customer flows of the kiosk's screens, through their own handlers, against the lock-board
    /// simulator and MariaDB. Dialogs that open are driven or closed by a Driver and noted in its Seen list.
    /// </summary>
    public class FlowTests
    {
        /// <summary>
        /// Counter behind Ngan. Because it is static, it keeps climbing across every test in the
        /// run, so compartments created in one run get distinct board-lock codes.
        /// </summary>
        private static int _lock;

        /// <summary>
        /// xUnit builds a new instance for each test, so this resets the shared static setup before
        /// every one: the data-provider address, station 1 as the login point, the device ports and
        /// no logged-in user.
        /// </summary>
        public FlowTests()
        {
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
            // Station 1 is loaded by id, and Ngan and the inserts below all use FK_DiemID 1 to
            // match it.
            CmdKEEPS.et_DiemLogin = new ETL_Diem { Data = CmdKEEPS.Diemcmd.GetByID("1", null) };
            // The lock port is a path under KEEPING_RUN, or under /tmp/keeping when that variable
            // is unset, e.g. /tmp/keeping/ttyLock.
            CmdKEEPS.et_PortThietBi = new PortThietBi
            {
                ComBarCode = "0", ComBox = "0", LockVersion = "1.0.0.1", HourDayBiiling = 0, Shipping = true,
                ComLock = (Environment.GetEnvironmentVariable("KEEPING_RUN") ?? "/tmp/keeping") + "/ttyLock"
            };
            // Tests that need a user call Login after this, and the code-entry test expects it to
            // still be null at its end.
            CmdKEEPS.et_UserLogin = null;
            // As frm_Main's start-up does.
            if (AppCode.Cmd._epanel == null)
            {
                // The panel is static, so it is created and opened on the lock port once per
                // process, and later tests reuse it.
                AppCode.Cmd._epanel = new DocTien.ePanel();
                AppCode.Cmd._epanel.OpenPanel(CmdKEEPS.et_PortThietBi.ComLock);
            }
        }

        // ---- helpers -----------------------------------------------------------------------------
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Invokes a handler by name, public or not, with the given sender and EventArgs.Empty, as
        /// the form's own event wiring would. A misspelt name makes GetMethod return null and the
        /// call throw.
        /// </summary>
        private static object Call(object o, string m, object sender = null) { return o.GetType().GetMethod(m, Any).Invoke(o, new[] { sender, EventArgs.Empty }); }
        /// <summary>
        /// Reads an instance field by name, such as a grid or button of the form, cast to T.
        /// </summary>
        private static T Get<T>(object o, string f) { return (T)o.GetType().GetField(f, Any).GetValue(o); }
        private static void Exec(string sql) { CmdKEEPS.ObjCmd.ExecuteObj(sql); }
        /// <summary>
        /// Returns the first column of the first row. A query with no rows throws, which fails the
        /// test just as an assertion would.
        /// </summary>
        private static object One(string sql) { return CmdKEEPS.ObjCmd.GetListDataSet(sql).Tables[0].Rows[0][0]; }
        /// <summary>
        /// Reads the stored SoDu, as opposed to the logged-in copy in CmdKEEPS.et_UserLogin that
        /// some tests also check.
        /// </summary>
        private static decimal SoDu(int user) { return Convert.ToDecimal(One("select SoDu from T_Users where PK_ID=" + user)); }

        /// <summary>A user with a new phone and an e-mail; returns the id (the phone is "09" + id padded).</summary>
        private static int User(decimal soDu, int role = 0, string quan = null)
        {
            // Next gives 10000000 up to 99999999 exclusive, so the phone is always ten digits
            // starting "09"; e.g. 12345678 gives "0912345678".
            string phone = "09" + new Random().Next(10000000, 99999999);
            // Role defaults to 0 and the courier accounts pass 5. A null quan writes SQL null
            // rather than a quoted string.
            Exec("insert into T_Users (DienThoai, TenGoi, Email, RoleName, SoDu, FK_QuanID, DiaChi) values ('" + phone + "', 'Khách " + phone + "', 'k" + phone + "@mail.example', " + role + ", " + soDu + ", " + (quan == null ? "null" : "'" + quan + "'") + ", 'Số 1')");
            // The new id is found again through the phone just inserted.
            return Convert.ToInt32(One("select PK_ID from T_Users where DienThoai='" + phone + "'"));
        }
        private static string Phone(int user) { return One("select DienThoai from T_Users where PK_ID=" + user).ToString(); }
        /// <summary>
        /// Loads the user through NhanViencmd and makes it the logged-in user the screens read; the
        /// same object is returned.
        /// </summary>
        private static ETL_NhanVien Login(int user) { return CmdKEEPS.et_UserLogin = new ETL_NhanVien { Data = CmdKEEPS.NhanViencmd.GetByID(user.ToString(), null) }; }

        /// <summary>A compartment of station 1 on its own lock of boards 2+; returns its id.</summary>
        private static int Ngan(int size, int tinhTrang = 10, string more = "")
        {
            int n = _lock++;
            // Forty locks per board from board 2 up: n=0 gives "2-0", n=39 gives "2-39" and n=41
            // gives "3-1".
            string ma = (2 + n / 40) + "-" + (n % 40);
            // LoaiNgan takes the size and Khoa is 2. more lets a caller append SQL to the same
            // batch, e.g. an update through last_insert_id() that sets the renter or the code.
            Exec("insert into T_Diem_Ngan (MaNgan, FK_DiemID, NoiDung, LoaiNgan, TinhTrang, Khoa) values ('" + ma + "', 1, 'Ngăn " + ma + "', " + size + ", " + tinhTrang + ", 2)" + more);
            return Convert.ToInt32(One("select PK_ID from T_Diem_Ngan where MaNgan='" + ma + "'"));
        }

        /// <summary>Asks the lock board simulator (control port) about a compartment's lock; "state" leaves it shut.</summary>
        private static bool Opened(object ngan)
        {
            // A MaNgan of "3-1" splits into board "3" and lock "1" for the simulator commands.
            string[] bl = One("select MaNgan from T_Diem_Ngan where PK_ID=" + ngan).ToString().Split('-');
            bool open = Board("state " + bl[0] + " " + bl[1]) == "open";
            // The lock is shut again after reading it, so a later check on the same compartment,
            // as in the ship test's drop-off and pick-up, reports only the newer opening.
            Board("close " + bl[0] + " " + bl[1]);
            return open;
        }
        private static string Board(string cmd)
        {
            // Each command uses its own connection to control port 7021: one line is written and
            // one reply line is read, e.g. "open" for a state query.
            using (TcpClient c = new TcpClient("127.0.0.1", 7021))
            {
                StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true };
                w.WriteLine(cmd);
                return new StreamReader(c.GetStream()).ReadLine();
            }
        }

        /// <summary>Selects the grid row whose column holds the value (the first data row when value is null).</summary>
        private static void Pick(Form f, string grid, string col = null, object value = null)
        {
            C1FlexGrid g = Get<C1FlexGrid>(f, grid);
            // Rows.Fixed skips the header rows. With a null value the first data row is taken and
            // col is never read.
            for (int i = g.Rows.Fixed; i < g.Rows.Count; i++)
                if (value == null || g.Rows[i][col].ToString() == value.ToString()) { g.Select(i, 0); return; }
            // No matching row ends the test at once, before any handler runs on a wrong selection.
            throw new Exception(grid + " has no row " + value);
        }

        /// <summary>Types digits on the kiosk keypad.</summary>
        private static void Type(Form keypad, string digits)
        {
            // Every digit goes through N0_Click, with a new button whose Text is that digit as the
            // sender.
            foreach (char d in digits) Call(keypad, "N0_Click", new TelsaRel.FENNERELButtonX { Text = d.ToString() });
        }

        /// <summary>
        /// Watches the open forms while a test runs: each new visible form (other than those kept) is noted
        /// in Seen, as "frm_MessageBox:message" for a message, then handed to its action or closed.
        /// </summary>
        private sealed class Driver : IDisposable
        {
            /// <summary>
            /// Form names in the order they were first seen. Message boxes carry their FK_ID field
            /// after the colon.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// One action per form type name; calling On again with the same name replaces it.
            /// </summary>
            private readonly Dictionary<string, Action<Form>> _acts = new Dictionary<string, Action<Form>>();
            /// <summary>
            /// Forms already handled or kept. HashSet.Add returns false for these, which is what
            /// skips them on later ticks.
            /// </summary>
            private readonly HashSet<Form> _done = new HashSet<Form>();
            /// <summary>
            /// Forms that have no action, with the time they were seen; each is closed once 700 ms
            /// have passed.
            /// </summary>
            private readonly Dictionary<Form, DateTime> _closing = new Dictionary<Form, DateTime>();
            /// <summary>
            /// Forms that Dispose leaves open.
            /// </summary>
            private readonly Form[] _keep;
            /// <summary>
            /// A WinForms timer ticks on the UI thread only while messages are pumped, e.g. inside
            /// a modal dialog a handler shows, so forms are noticed only during such loops.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 150 };

            public Driver(params Form[] keep)
            {
                _keep = keep;
                // Kept forms go into _done first, so the watched screen itself is never noted or
                // closed.
                foreach (Form f in keep) _done.Add(f);
                _timer.Tick += (s, e) =>
                {
                    // A notice is left up for 0.7 s, as its mail thread reads the row the screen drops after it.
                    foreach (Form f in _closing.Keys.ToArray())
                        if (DateTime.Now - _closing[f] > TimeSpan.FromMilliseconds(700)) { _closing.Remove(f); f.Close(); }
                    // The list is copied with ToArray because forms closing or opening during the
                    // loop change OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // Hidden forms are skipped without being marked, so a form found before it
                        // is shown is noted once it becomes visible.
                        if (!f.Visible || !_done.Add(f)) continue;
                        string name = f.GetType().Name;
                        Seen.Add(f is frm_MessageBox ? name + ":" + Get<string>(f, "FK_ID") : name);
                        // Posted, so that the dialogs an action opens are watched too.
                        if (_acts.ContainsKey(name)) f.BeginInvoke(_acts[name], f); else _closing[f] = DateTime.Now;
                    }
                };
                _timer.Start();
            }
            /// <summary>
            /// Returns this so that actions can be chained, as in the code-entry test.
            /// </summary>
            public Driver On(string form, Action<Form> act) { _acts[form] = act; return this; }
            /// <summary>
            /// Marks a form as handled without adding it to _keep, so Dispose still closes it.
            /// </summary>
            public void Keep(Form f) { _done.Add(f); }
            public void Dispose()
            {
                // The timer is disposed first so no tick runs on forms that are being closed.
                _timer.Dispose();
                // Every open form but the kept ones is closed, including notices still waiting in
                // _closing. A kept form is disposed by its own using.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (!_keep.Contains(f)) f.Close();
            }
        }

        // ---- flows -------------------------------------------------------------------------------
        [Fact]
        public void Home_02_collects_clean_laundry_and_a_parcel_paying_the_storage_fee()
        {
            // The user's 100,000 pays for both items. The sender starts at 0, so what it receives
            // can be read directly.
            int user = User(100000), sender = User(0);
            int ngan1 = Ngan(17, 11), ngan2 = Ngan(16, 13);
            // Laundry with SoTien 30,000 at TinhTrang 41. Collecting it takes 100,000 to 70,000
            // and moves it to 42.
            Exec("insert into T_Giat (PK_ID, FK_UserID, FK_DiemID, FK_NganID, TinhTrang, SoTien) values ('" + Guid.NewGuid() + "', " + user + ", 1, " + ngan1 + ", 41, 30000)");
            string parcel = Guid.NewGuid().ToString();
            // Left two days ago; the receiver bears the sending fee 8,000: 5,000 collected + 2 days x 15,000 + 8,000.
            Exec("insert into T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_TuID, NgayLap, ThuHo, TinhTrang, ChiuPhi, PhiGui) values ('" + parcel + "', " + sender + ", " + user + ", 1, " + ngan2 + ", now() - interval 2 day, 5000, 22, 1, 8000)");
            Login(user);
            using (frm_Home_02 f = new frm_Home_02())
            using (Driver d = new Driver(f))
            {
                f.Show();
                Pick(f, "_filex");
                Call(f, "_filex_Click");
                // Only the pick-up notice is expected; any message box would also appear in Seen
                // and fail this check.
                Assert.Equal(new[] { "frm_ThongBaoLayDo" }, d.Seen);
                Assert.True(Opened(ngan1));
                Assert.Equal(42, Convert.ToInt32(One("select TinhTrang from T_Giat where FK_NganID=" + ngan1)));
                Assert.Equal(70000m, SoDu(user));
                // The stored SoDu and the logged-in copy must both drop to 70,000.
                Assert.Equal(70000m, CmdKEEPS.et_UserLogin.SoDu);
            }
            using (frm_Home_02 f = new frm_Home_02())
            using (Driver d = new Driver(f))
            {
                f.Show();
                Pick(f, "_flex_GuiDo");
                Call(f, "_flex_GuiDo_Click");
                Assert.Equal(new[] { "ThongBaoMoTu_LayDo" }, d.Seen);
                Assert.True(Opened(ngan2));
                Assert.Equal(42, Convert.ToInt32(One("select TinhTrang from T_GuiDo where PK_ID='" + parcel + "'")));
                // The parcel's compartment goes back from 13 to 10.
                Assert.Equal(10, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where PK_ID=" + ngan2)));
                // 70,000 minus (5,000 + 2 x 15,000 + 8,000 = 43,000) leaves 27,000.
                Assert.Equal(27000m, SoDu(user));
                // The sender receives the 5,000 ThuHo.
                Assert.Equal(5000m, SoDu(sender));
            }
        }

        [Fact]
        public void Storage_fee_counts_hours_from_the_billing_hour_then_whole_days_and_the_sending_fee_only_if_borne()
        {
            // Both users start at 0, so any click that charges must be refused.
            int user = User(0), sender = User(0);
            // The third parcel goes in a compartment at TinhTrang 25, a rented one.
            int rented = Ngan(16, 25);
            string[] ids = { Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            // Row 0 is from today with ChiuPhi 0. Rows 1 and 2 are three days old with ChiuPhi 1,
            // one in a plain compartment and one in the rented one.
            Exec("insert into T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_TuID, NgayLap, ThuHo, TinhTrang, ChiuPhi, PhiGui) values " +
                 "('" + ids[0] + "', " + sender + ", " + user + ", 1, " + Ngan(16, 13) + ", now(), 1000, 20, 0, 8000)," +
                 "('" + ids[1] + "', " + sender + ", " + user + ", 1, " + Ngan(16, 13) + ", now() - interval 3 day, 0, 20, 1, 8000)," +
                 "('" + ids[2] + "', " + sender + ", " + user + ", 1, " + rented + ", now() - interval 3 day, 0, 20, 1, 8000)");
            Login(user);
            using (frm_Home_02 f = new frm_Home_02())
            using (Driver d = new Driver(f))
            {
                f.Show();
                DataTable t = (DataTable)Get<C1FlexGrid>(f, "_flex_GuiDo").DataSource;
                // Fees are read from the ZZZ_Phi column of the grid's DataTable by PK_ID, so the
                // order of the grid's rows does not matter.
                Func<int, decimal> fee = i => Convert.ToDecimal(t.Select("PK_ID='" + ids[i] + "'")[0]["ZZZ_Phi"]);
                Assert.Equal(1000m + 1500m, fee(0));            // today, within the hour: one hour at 1,500, no sending fee
                Assert.Equal(3 * 15000m + 8000m, fee(1));       // three days at 15,000 a day, plus the sending fee borne
                Assert.Equal(0m, fee(2));                       // a rented compartment costs nothing
                // Too low a balance is refused and nothing opens.
                Pick(f, "_flex_GuiDo", "PK_ID", ids[0]);
                Call(f, "_flex_GuiDo_Click");
                Assert.Equal(new[] { "frm_MessageBox:Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!" }, d.Seen);
                // The refused parcel keeps TinhTrang 20.
                Assert.Equal(20, Convert.ToInt32(One("select TinhTrang from T_GuiDo where PK_ID='" + ids[0] + "'")));
            }
        }

        [Fact]
        public void Home_03_puts_the_senders_order_into_a_free_compartment_of_its_size_and_charges_the_sending_fee()
        {
            int sender = User(100000), receiver = User(0);
            // A free size-18 compartment at the default TinhTrang 10, matching the size row picked
            // below.
            Ngan(18);
            string order = Guid.NewGuid().ToString();
            // The order is at TinhTrang 3 with FK_Ngan 18 and has no compartment yet.
            Exec("insert into T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_Ngan, ThuHo, TinhTrang, ChiuPhi) values ('" + order + "', " + sender + ", " + receiver + ", 1, 18, 20000, 3, 0)");
            Login(sender);
            using (frm_Home_03 f = new frm_Home_03())
            using (Driver d = new Driver(f))
            {
                f.Show();
                Pick(f, "_flex_KichThuc", "PK_ID", 18);
                // The size handler runs after the pick, so _flex_Ngan is filled for that size
                // before a compartment row is picked.
                Call(f, "_flex_KichThuc_RowColChange");
                Pick(f, "_flex_Ngan");
                // The chosen compartment id is kept so the lock and the rows can be checked
                // afterwards.
                object ngan = Get<C1FlexGrid>(f, "_flex_Ngan").Rows[Get<C1FlexGrid>(f, "_flex_Ngan").RowSel]["PK_ID"];
                Call(f, "_flex_Ngan_Click");
                Assert.Equal(new[] { "frm_ThongBaoMoTuGuiDo" }, d.Seen);
                Assert.True(Opened(ngan));
                Assert.Equal(22, Convert.ToInt32(One("select TinhTrang from T_GuiDo where PK_ID='" + order + "' and FK_TuID=" + ngan)));
                // The compartment goes to 13 and gets a CodeOpen of exactly six digits.
                Assert.Equal(13, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where CodeOpen regexp '^[0-9]{6}$' and PK_ID=" + ngan)));
                // 100,000 minus 95,000 means 5,000 was charged to the sender.
                Assert.Equal(95000m, SoDu(sender));
            }
        }

        [Fact]
        public void A_ship_order_is_dropped_by_its_sender_for_the_fee_and_taken_by_the_courier_for_a_deposit()
        {
            // The courier has role 5 and 100,000, enough for the 50,000 Coc.
            int sender = User(100000), courier = User(100000, 5);
            Ngan(15);
            string ship = Guid.NewGuid().ToString();
            // Phi 15,000 and Coc 50,000. The T_SHIP_User row links the courier to the order.
            Exec("insert into T_SHIP (PK_SHIP, FK_UserSendI, TinhTrang, Phi, Coc, ThuHo, MoTa, NoiNhan, DTNhan, NguoiNhan, NgayGiao, NgayGui) values ('" + ship + "', " + sender + ", 0, 15000, 50000, 0, 'Hộp', 'Số 2', '0900000001', 'Nhận', now(), now());" +
                 "insert into T_SHIP_User (FK_SHIP, FK_UserID) values ('" + ship + "', " + courier + ")");
            Login(sender);
            object ngan;
            using (frm_Home_04 f = new frm_Home_04())
            using (Driver d = new Driver(f))
            {
                f.Show();
                Pick(f, "_flex_KichThuc", "PK_ID", 15);
                Call(f, "_flex_KichThuc_RowColChange");
                Pick(f, "_flex");
                Pick(f, "_flex_Ngan");
                ngan = Get<C1FlexGrid>(f, "_flex_Ngan").Rows[Get<C1FlexGrid>(f, "_flex_Ngan").RowSel]["PK_ID"];
                Call(f, "_flex_Ngan_Click");
                Assert.Equal(new[] { "frm_ThongBaoMoTuGuiDo" }, d.Seen);
            }
            Assert.True(Opened(ngan));
            Assert.Equal(ngan.ToString(), One("select FK_NganID from T_SHIP where TinhTrang=20 and PK_SHIP='" + ship + "'").ToString());
            // 100,000 minus the 15,000 Phi leaves 85,000.
            Assert.Equal(85000m, SoDu(sender));

            Login(courier);
            using (frm_Home_05 f = new frm_Home_05())
            using (Driver d = new Driver(f))
            {
                f.Show();
                Pick(f, "_flex");
                Call(f, "Btn_OpenBox_Click");
                Assert.Equal(new[] { "ThongBaoMoTu_LayDo" }, d.Seen);
                // 100,000 minus the 50,000 Coc leaves 50,000.
                Assert.Equal(50000m, CmdKEEPS.et_UserLogin.SoDu);
            }
            Assert.True(Opened(ngan));
            // After the courier takes the order its TinhTrang is 40.
            Assert.Equal(40, Convert.ToInt32(One("select TinhTrang from T_SHIP where PK_SHIP='" + ship + "'")));
            Assert.Equal(50000m, SoDu(courier));
        }

        [Fact]
        public void A_pick_up_order_is_dropped_by_the_courier_and_collected_with_the_hours_since_the_midnight_after()
        {
            // The customer's 5,000,000 covers the more than 1,000 hours billed below; the courier
            // starts at 0.
            int customer = User(5000000), courier = User(0, 5);
            Ngan(17);
            string order = Guid.NewGuid().ToString();
            // The order is at TinhTrang 40 and dated 60 days back, with Phi 10,000 and Coc 20,000.
            Exec("insert into T_LayDoShip (PK_SHIP, FK_DiemID, FK_UserSendI, FK_UserShip, TinhTrang, Phi, Coc, ThuHo, MoTa, NoiNhan, DTNhan, NguoiNhan, NgayGui) values ('" + order + "', 1, " + customer + ", " + courier + ", 40, 10000, 20000, 0, 'Hộp', 'Số 3', '0900000002', 'Giao', now() - interval 60 day)");
            Login(courier);
            object ngan;
            using (frm_Home_06 f = new frm_Home_06())
            using (Driver d = new Driver(f))
            {
                f.Show();
                Pick(f, "_flex_KichThuc", "PK_ID", 17);
                Call(f, "_flex_KichThuc_RowColChange");
                Pick(f, "_flex");
                Pick(f, "_flex_Ngan");
                ngan = Get<C1FlexGrid>(f, "_flex_Ngan").Rows[Get<C1FlexGrid>(f, "_flex_Ngan").RowSel]["PK_ID"];
                Call(f, "_flex_Ngan_Click");
                Assert.Equal(new[] { "frm_ThongBaoMoTuGuiDo" }, d.Seen);
            }
            Assert.True(Opened(ngan));
            // Left for the customer, dated now, in a compartment taken by it.
            Assert.Equal(41, Convert.ToInt32(One("select TinhTrang from T_LayDoShip where date(NgayGui)=curdate() and FK_NganID=" + ngan)));
            Assert.Equal(12, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where PK_ID=" + ngan)));

            // As if dropped 50 days ago.
            Exec("update T_LayDoShip set NgayGui=now() - interval 50 day where PK_SHIP='" + order + "'");
            Login(customer);
            using (frm_Home_07 f = new frm_Home_07())
            using (Driver d = new Driver(f))
            {
                f.Show();
                // Billed from the midnight after drop-off, every hour begun, at 1,000 an hour: over 1,000 hours.
                decimal fee = 1000m * (decimal)Math.Ceiling((DateTime.Now - DateTime.Today.AddDays(-49)).TotalHours);
                Pick(f, "_flex");
                Assert.Equal(fee, Convert.ToDecimal(Get<C1FlexGrid>(f, "_flex").Rows[1]["PhiNhan"]));
                Call(f, "_flex_Click");
                Assert.Equal(new[] { "ThongBaoMoTu_LayDo" }, d.Seen);
                Assert.True(Opened(ngan));
                Assert.Equal(42, Convert.ToInt32(One("select TinhTrang from T_LayDoShip where PK_SHIP='" + order + "'")));
                Assert.Equal(5000000m - fee, SoDu(customer));
                // From 0 the courier gets the 10,000 Phi plus the 20,000 Coc.
                Assert.Equal(30000m, SoDu(courier));    // his fee and his deposit back
            }
            // The compartment is back at 10 once the form has closed.
            Assert.Equal(10, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where PK_ID=" + ngan)));
        }

        [Fact]
        public void The_menu_opens_the_laundry_drop_off_which_records_the_ticket_and_opens_the_compartment()
        {
            int user = User(0);
            int ngan = Ngan(15);
            // Every other free size-15 compartment is set to Khoa 3 for this test; the finally
            // block sets Khoa 3 back to 2.
            Exec("update T_Diem_Ngan set Khoa=3 where LoaiNgan=15 and TinhTrang=10 and PK_ID<>" + ngan);
            Login(user);
            try
            {
                using (frm_ThongBao f = new frm_ThongBao())
                using (Driver d = new Driver(f).On("frm_Home_01", h =>
                {
                    Pick(h, "_flex_KichThuc", "PK_ID", 15);
                    Call(h, "_flex_KichThuc_RowColChange");
                    Pick(h, "_flex_Ngan");
                    Call(h, "_flex_Ngan_RowColChange");
                    h.Close();
                }))
                {
                    f.Show();
                    Call(f, "Btn_Giat_Click");
                    Assert.Equal(new[] { "frm_Home_01", "frm_ThongBaoMoTu" }, d.Seen);
                }
            }
            finally { Exec("update T_Diem_Ngan set Khoa=2 where Khoa=3"); }
            Assert.True(Opened(ngan));
            // The new laundry row is at 20 and its compartment at 11.
            Assert.Equal(20, Convert.ToInt32(One("select TinhTrang from T_Giat where FK_UserID=" + user + " and FK_NganID=" + ngan)));
            Assert.Equal(11, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where PK_ID=" + ngan)));
        }

        /// <summary>frm_GUIDO_V2 as frm_Main/frm_ThongBao open it: its Load asks for the phone on the keypad.</summary>
        private static List<string> Deposit(int loaiPhieu, string phone, int size, Action<frm_GUIDO_V2> check)
        {
            // LOAIPHIEU is set before Show so Load sees it. The keypad action types the phone.
            using (frm_GUIDO_V2 f = new frm_GUIDO_V2 { LOAIPHIEU = loaiPhieu })
            using (Driver d = new Driver(f).On("frm_Keybourd", k => Type(k, phone)))
            {
                f.Show();
                // A size of 0 skips choosing one, as for the renter whose own compartments are
                // listed without a size.
                if (size > 0)
                {
                    Pick(f, "_flex_KichThuc", "PK_ID", size);
                    Call(f, "_flex_KichThuc_RowColChange");
                }
                // An empty _flex_Ngan, e.g. after a refusal, skips check and the click, so only
                // the dialogs are returned.
                if (Get<C1FlexGrid>(f, "_flex_Ngan").Rows.Count > 0)
                {
                    Pick(f, "_flex_Ngan");
                    // check runs with the row picked and before the click, so it can capture or
                    // assert Selected.
                    check(f);
                    Call(f, "_flex_Ngan_Click");
                }
                // Seen is returned before Dispose closes the remaining forms.
                return d.Seen;
            }
        }
        /// <summary>
        /// Id of the row at RowSel.
        /// </summary>
        private static object Selected(frm_GUIDO_V2 f) { C1FlexGrid g = Get<C1FlexGrid>(f, "_flex_Ngan"); return g.Rows[g.RowSel]["PK_ID"]; }

        [Fact]
        public void A_deposit_without_login_waits_behind_a_code_a_renter_uses_his_own_compartment_and_charity_is_recorded()
        {
            // The renter has FK_QuanID "25".
            int receiver = User(50000), renter = User(0, 0, "25"), giver = User(0);
            Ngan(17);
            // A size-16 compartment at TinhTrang 25 whose FK_UserID is set to the renter in the
            // same batch.
            int own = Ngan(16, 25, "; update T_Diem_Ngan set FK_UserID=" + renter + " where PK_ID=last_insert_id()");
            object ngan = null;
            Assert.Equal(new[] { "frm_Keybourd", "frm_ThongBaoMoTuGuiDo" }, Deposit(100, Phone(receiver), 17, f => ngan = Selected(f)));
            Assert.True(Opened(ngan));
            Assert.Equal(13, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where CodeOpen is not null and PK_ID=" + ngan)));
            // The receiver's parcel has PhiGui 5,000 with ChiuPhi 1.
            Assert.Equal(5000m, Convert.ToDecimal(One("select PhiGui from T_GuiDo where TinhTrang=20 and ChiuPhi=1 and FK_UserNhan=" + receiver + " and FK_TuID=" + ngan)));

            // The renter's own compartments are listed (no false "no free compartment"), and a parcel costs nothing.
            Assert.Equal(new[] { "frm_Keybourd", "frm_ThongBaoMoTuGuiDo" }, Deposit(100, Phone(renter), 0, f => Assert.Equal(own.ToString(), Selected(f).ToString())));
            Assert.True(Opened(own));
            Assert.Equal(0m, Convert.ToDecimal(One("select PhiGui + PhiNhan from T_GuiDo where TinhTrang=20 and FK_UserNhan=" + renter + " and FK_TuID=" + own)));
            Assert.Equal(25, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where PK_ID=" + own)));

            Ngan(18);
            // LOAIPHIEU 500 at size 18 shows frm_ThongBaoMoTu rather than the parcel notice.
            Assert.Equal(new[] { "frm_Keybourd", "frm_ThongBaoMoTu" }, Deposit(500, Phone(giver), 18, f => ngan = Selected(f)));
            Assert.True(Opened(ngan));
            // The giver's laundry row is recorded at -20.
            Assert.Equal(-20, Convert.ToInt32(One("select TinhTrang from T_Giat where FK_UserID=" + giver + " and FK_NganID=" + ngan)));
        }

        [Fact]
        public void A_deposit_is_refused_for_an_unregistered_phone_a_poor_receiver_or_no_free_compartment()
        {
            int poor = User(0);
            Ngan(16);
            // No user made by User matches, as their phones all start "09".
            Assert.Equal(new[] { "frm_Keybourd", "frm_MessageBox:Số điện thoại này chưa đăng ký tài khoản, Xin vui lòng kiểm tra lại!" }, Deposit(100, "0800000000", 0, f => { }));
            Assert.Equal(new[] { "frm_Keybourd", "frm_MessageBox:Số dư của người nhận không đủ để gửi đồ, xin vui lòng liên hệ với người nhận!" }, Deposit(100, Phone(poor), 16, f => { }));
            // The refused deposit writes no T_GuiDo row.
            Assert.Equal(0, Convert.ToInt32(One("select count(*) from T_GuiDo where FK_UserNhan=" + poor)));
            // All size-15 compartments on Khoa 2 move to Khoa 3, leaving none free at that size.
            Exec("update T_Diem_Ngan set Khoa=3 where LoaiNgan=15 and Khoa=2");
            try { Assert.Equal(new[] { "frm_Keybourd", "frm_MessageBox:Không còn ngăn trống!" }, Deposit(100, Phone(poor), 15, f => { })); }
            finally { Exec("update T_Diem_Ngan set Khoa=2 where Khoa=3"); }

            // A number corrected on the keypad (backspace) before Enter is the one the form keeps.
            using (frm_GUIDO_V2 f = new frm_GUIDO_V2 { LOAIPHIEU = 100 })
            using (Driver d = new Driver(f).On("frm_Keybourd", k => { Type(k, "080"); Call(k, "Btn_back_Click"); Call(k, "Btn_enter_Click1"); }))
            {
                f.Show();
                // "080" with its last digit removed leaves "08".
                Assert.Equal("08", Get<Control>(f, "txt_SoDienThoai").Text);
            }
        }

        [Fact]
        public void A_seven_digit_code_opens_its_parcel_for_the_receiver_to_pay_or_send_more_and_a_wrong_code_is_told()
        {
            int receiver = User(100000), sender = User(0);
            // Each compartment is at 13 and has its own seven-digit code.
            int ngan1 = Ngan(17, 13, "; update T_Diem_Ngan set CodeOpen='7654321' where PK_ID=last_insert_id()");
            int ngan2 = Ngan(17, 13, "; update T_Diem_Ngan set CodeOpen='7654322' where PK_ID=last_insert_id()");
            foreach (int n in new[] { ngan1, ngan2 })
                Exec("insert into T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_TuID, NgayLap, ThuHo, TinhTrang, ChiuPhi, PhiGui) values ('" + Guid.NewGuid() + "', " + sender + ", " + receiver + ", 1, " + n + ", now(), 2000, 20, 0, 5000)");
            // Runs frm_NhapMaTu modally: the keypad gets the digits, and frm_CodeOpen runs the
            // given action and is then closed.
            Func<string, Action<Form>, List<string>> code = (digits, open) =>
            {
                using (frm_NhapMaTu f = new frm_NhapMaTu())
                using (Driver d = new Driver().On("frm_Keybourd", k => Type(k, digits)).On("frm_CodeOpen", o => { open(o); o.Close(); }))
                {
                    // The form is marked handled rather than kept, so Dispose closes it too.
                    d.Keep(f);
                    // ShowDialog blocks, with its own message loop ticking the Driver's timer,
                    // until the form closes.
                    f.ShowDialog();
                    return d.Seen;
                }
            };
            // Open and pay: 2,000 collected + one hour at 1,000.
            Assert.Equal(new[] { "frm_Keybourd", "frm_CodeOpen", "ThongBaoMoTu_LayDo" }, code("7654321", o => Call(o, "Btn_Open_Click", Get<object>(o, "btn_Open"))));
            Assert.True(Opened(ngan1));
            // 100,000 minus 3,000 leaves 97,000.
            Assert.Equal(97000m, SoDu(receiver));
            Assert.Equal(10, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where PK_ID=" + ngan1)));
            // Send more: the parcel is paid and deposited again in the same compartment, which keeps its code.
            Assert.Equal(new[] { "frm_Keybourd", "frm_CodeOpen", "ThongBaoMoTu_LayDo" }, code("7654322", o => Call(o, "Btn_Open_Click", Get<object>(o, "btn_ThemDo"))));
            Assert.True(Opened(ngan2));
            // 97,000 minus another 3,000 leaves 94,000.
            Assert.Equal(94000m, SoDu(receiver));
            // Exactly one row is left at 20 with ThuHo 0 in that compartment.
            Assert.Equal(1, Convert.ToInt32(One("select count(*) from T_GuiDo where TinhTrang=20 and ThuHo=0 and FK_TuID=" + ngan2)));
            Assert.Equal(13, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where CodeOpen='7654322' and PK_ID=" + ngan2)));
            // A flow started by a code leaves no user logged in.
            Assert.Null(CmdKEEPS.et_UserLogin);

            // With a wrong code, frm_CodeOpen never appears.
            Assert.Equal(new[] { "frm_Keybourd", "frm_MessageBox:Mã mở ngăn tủ không đúng, xin vui lòng kiểm tra lại!" }, code("7654329", o => { }));
        }
    }
}
