/*
 * Drives the kiosk's main form through its non-public handlers, reached by reflection, against the
 * data provider at a fixed local address. The constructor resets the static state on CmdKEEPS
 * before each test: station 1 signed in, both ports "0", and nobody signed in. This matters
 * because xUnit builds a new instance per test while these statics carry over. Helpers seed
 * customers with direct SQL and show the form with its Load handler detached. A further helper
 * closes whatever screen the form opens, using a timer that ticks while the opening call runs, so
 * that call can return. Each test then checks static login state, private fields and database
 * rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dalsaTec.UI;
using IDE_Web.AppCode;
using TALVONIA.KEEP.ETL.DMS;
using TALVONIADataService.DataEngine;
using Xunit;

namespace dalsaTec.Tests
{
    /// <summary>The kiosk's barcode login, routing and offline log, through frm_Main's own methods.</summary>
    public class KioskTests
    {
        /// <summary>
        /// xUnit runs this once per test, so every test starts from the same station, ports and
        /// signed-out state.
        /// </summary>
        public KioskTests()
        {
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
            // Station 1 is the row the seeded data below refers to through FK_DiemID 1, so waiting
            // items at station 2 can be told apart.
            CmdKEEPS.et_DiemLogin = new ETL_Diem { Data = CmdKEEPS.Diemcmd.GetByID("1", null) };
            CmdKEEPS.et_PortThietBi = new PortThietBi { ComBarCode = "0", ComBox = "0" };
            // Cleared so a sign-in left over from an earlier test cannot satisfy the NotNull and
            // Equal checks on et_UserLogin.
            CmdKEEPS.et_UserLogin = null;
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field ends in a
        /// NullReferenceException, and a wrong T in an InvalidCastException.
        /// </summary>
        private static T Get<T>(object o, string f) { return (T)o.GetType().GetField(f, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        private static object Call(frm_Main form, string method, params object[] args)
        {
            // Anything the handler throws comes back wrapped in a TargetInvocationException, and
            // the args must match the method's parameter count.
            return typeof(frm_Main).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>A customer (RoleName 0) with a 6-character code; returns the new id.</summary>
        private static int Customer(string code, int maVuViec)
        {
            // A random 10-digit number starting "09" is the key for finding the inserted row
            // again, since the insert itself returns no id.
            string phone = "09" + new Random().Next(10000000, 99999999);
            // The seeded customer has RoleName 0, balance 100000 and the given MaVach and
            // MaVuViec.
            CmdKEEPS.ObjCmd.ExecuteObj("insert into T_Users (DienThoai, TenGoi, RoleName, MaVach, MaVuViec, SoDu) values ('" + phone + "', 'Khách', 0, '" + code + "', " + maVuViec + ", 100000)");
            return Convert.ToInt32(CmdKEEPS.ObjCmd.GetListDataSet("select PK_ID from T_Users where DienThoai='" + phone + "'").Tables[0].Rows[0][0]);
        }

        /// <summary>The attract screen as it stands once started, without its start-up (station login, ports).</summary>
        private static frm_Main Shown()
        {
            frm_Main form = new frm_Main();
            // A delegate made from the same instance and method compares equal to the one the form
            // subscribed, so -= removes it and Show skips Frm_Main_Load.
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "Frm_Main_Load");
            form.Show();
            return form;
        }

        /// <summary>The screen frm_Main opens for the signed-in user (closed at once); the user is signed out after it.</summary>
        private static string Opens(frm_Main form)
        {
            string opened = null;
            // This is a WinForms timer, so it ticks on the UI thread only while a message loop
            // runs, as it does inside the call below.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                // The loop breaks right after Dispose because removing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms)
                    // The screen ends itself with Dispose() when idle.
                    if (f != form && f.Visible) { opened = f.GetType().Name; f.Dispose(); closer.Stop(); break; }
            };
            closer.Start();
            // This opens the screen for the current et_UserLogin and returns once the timer has
            // disposed that screen; opened stays null if nothing showed.
            Call(form, "wb_Open_Page_Store");
            // Disposing also stops the timer, so it cannot close forms in later steps.
            closer.Dispose();
            return opened;
        }

        [Fact]
        public void A_known_code_signs_the_customer_in_and_opens_the_screen_login_form_picks()
        {
            // The first 6 hex digits of a new GUID give a code that is almost surely not yet in
            // T_Users.
            string code = Guid.NewGuid().ToString("N").Substring(0, 6);
            int user = Customer(code, 0);
            // A T_LayDoShip row for this user at station 1 with TinhTrang 41 is what makes the
            // session open frm_Home_07 below.
            CmdKEEPS.ObjCmd.ExecuteObj("insert into T_LayDoShip (PK_SHIP, FK_DiemID, FK_UserSendI, TinhTrang, NgayGui) values ('" + Guid.NewGuid() + "', 1, " + user + ", 41, now())");
            using (frm_Main form = Shown())
            {
                // Reading the code looks the customer up and sets et_UserLogin before any screen
                // opens.
                Call(form, "WB_ReadBarcode", code);
                Assert.Equal(user, CmdKEEPS.et_UserLogin.PK_ID);
                // A code that is not kept (MaVuViec 0) is replaced, and the user is bound to this station.
                DataRow row = CmdKEEPS.ObjCmd.GetListDataSet("select MaVach, FK_DienID from T_Users where PK_ID=" + user).Tables[0].Rows[0];
                Assert.NotEqual(code, row["MaVach"].ToString());
                Assert.Equal("1", row["FK_DienID"].ToString());

                Assert.Equal("frm_Home_07", Opens(form));
                Assert.Null(CmdKEEPS.et_UserLogin);
                // Back at the attract screen, ready for the next code.
                Assert.True(form.Enabled);

                // The session's end left the clock and the polling worker running. While the deposit keypad is
                // open, a code scanned into the box signs nobody in. Once it closes, a scanned code opens its
                // session, and polling runs again after that session. Each screen closed clears the box.
                Timer clock = Get<Timer>(form, "_timer");
                System.ComponentModel.BackgroundWorker worker = Get<System.ComponentModel.BackgroundWorker>(form, "bw_MaVach");
                Control box = Get<Control>(form, "txt_MaVach");
                string kept = Guid.NewGuid().ToString("N").Substring(0, 6);
                // MaVuViec 100 marks this code as one to keep, unlike the first customer's
                // MaVuViec 0.
                Customer(kept, 100);
                bool signedIn = false;
                string opened = null;
                int ticks = 0;
                // Every tick records whether anyone got signed in, types the code on the third
                // tick, and closes the screens that appear.
                using (Timer scanner = new Timer { Interval = 100 })
                {
                    scanner.Tick += (s, e) =>
                    {
                        // The |= keeps the flag true once any tick has seen a sign-in, even if the
                        // user is signed out again later.
                        signedIn |= CmdKEEPS.et_UserLogin != null;
                        // At 100 ms per tick this types the code about 0.3 s in, while the keypad
                        // is still open.
                        if (++ticks == 3) box.Text = kept;
                        // The list is a copy because Dispose inside the loop changes OpenForms.
                        // The keypad is closed only on tick 15 (about 1.5 s), after the typed code
                        // has had time to act. frm_NhapMaTu is left open, and any other visible
                        // screen is closed at once.
                        foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                            if (f != form && f.Visible && (f is frm_Keybourd ? ticks == 15 : !(f is NghiepVu.frm_NhapMaTu)))
                            {
                                box.Text = "";
                                opened = f.GetType().Name;
                                f.Dispose();
                            }
                    };
                    scanner.Start();
                    // The keypad opens from this handler, which returns once the scanner has
                    // closed the keypad.
                    Call(form, "Btn_GuiDoGiat_Click", null, EventArgs.Empty);
                    Assert.False(signedIn);
                    Assert.Equal("frm_Keybourd", opened);
                    // Typed again now that the keypad is gone, so this one should sign the
                    // customer in and open a session.
                    box.Text = kept;
                    // The loop waits up to 100 × 50 ms = 5 s for the session's frm_ThongBao to be
                    // seen and closed.
                    for (int i = 0; i < 100 && opened != "frm_ThongBao"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    Assert.Equal("frm_ThongBao", opened);
                    // A further 20 × 20 ms = 0.4 s gives the polling worker time to restart before
                    // IsBusy is checked.
                    for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.True(worker.IsBusy);
                    // Stopping the clock, as a modal form does, ends the loop before the form goes.
                    clock.Enabled = false;
                    // The loop waits up to 100 × 20 ms = 2 s for the worker to stop, so it is no
                    // longer running when using disposes the form.
                    for (int i = 0; i < 100 && worker.IsBusy; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                }
            }
        }

        [Fact]
        public void The_start_takes_the_ports_from_sys_config_where_a_missing_shipping_setting_reads_as_off()
        {
            // The working directory is set to the test output folder so the relative "sys.config"
            // below resolves there; it is restored in finally.
            string dir = Environment.CurrentDirectory;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The original text is kept so every rewrite below starts from it and finally can put
            // it back.
            string saved = System.IO.File.ReadAllText("sys.config");
            try
            {
                using (frm_Main form = new frm_Main())
                using (frm_Config config = new frm_Config())
                {
                    // If the file does not hold exactly this entry, Replace changes nothing and
                    // the True assertion fails.
                    System.IO.File.WriteAllText("sys.config", saved.Replace("key=\"Shipping\" value=\"False\"", "key=\"Shipping\" value=\"True\""));
                    form.setPort();
                    Assert.True(CmdKEEPS.et_PortThietBi.Shipping);
                    // This removes the Shipping entry entirely, to show that a missing key reads
                    // as false.
                    System.IO.File.WriteAllText("sys.config", saved.Replace("<add key=\"Shipping\" value=\"False\" />", ""));
                    form.setPort();
                    Assert.False(CmdKEEPS.et_PortThietBi.Shipping);
                    // The config form shows it unticked.
                    typeof(frm_Config).GetMethod("load_Header", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(config, null);
                    Assert.False(Get<CheckBox>(config, "ch_TinhPhi").Checked);
                }
            }
            finally
            {
                // The original file goes back even when an assertion throws, so later tests read
                // the unchanged config.
                System.IO.File.WriteAllText("sys.config", saved);
                Environment.CurrentDirectory = dir;
            }
        }

        [Fact]
        public void An_unknown_code_signs_nobody_in_and_flags_the_wrong_code_picture()
        {
            using (frm_Main form = new frm_Main())
            {
                // "zz" plus four digits is never a 6-character hex code like the seeded ones, so
                // no user matches.
                Call(form, "WB_ReadBarcode", "zz" + new Random().Next(1000, 9999));
                Assert.Null(CmdKEEPS.et_UserLogin);
                Assert.Equal(200, Get<int>(form, "_rowIndex"));
                // The clock shows that picture, also while the ports are unset (frm_Config closed without saving).
                CmdKEEPS.et_PortThietBi = null;
                // With et_PortThietBi null, this tick must still run and change _rowIndex from 200
                // to 0.
                Call(form, "_timer_Tick", null, EventArgs.Empty);
                Assert.Equal(0, Get<int>(form, "_rowIndex"));
            }
        }

        [Fact]
        public void A_signed_in_user_gets_the_screen_of_what_waits_for_him_at_this_station()
        {
            // This signs the user in directly from the database row, skipping barcode reading; the
            // assignment's value is returned only so it fits a Func.
            Func<int, ETL_NhanVien> login = u => CmdKEEPS.et_UserLogin = new ETL_NhanVien { Data = CmdKEEPS.NhanViencmd.GetByID(u.ToString(), null) };
            // An empty code with MaVuViec 100 gives a customer who is signed in only through
            // login.
            int user = Customer("", 100);
            // In each template, {0} takes a fresh GUID key and {1} takes the user id.
            string[] waiting =
            {
                "insert into T_LayDoShip (PK_SHIP, FK_DiemID, FK_UserShip, TinhTrang) values ('{0}', 1, {1}, 40)",
                "insert into T_SHIP (PK_SHIP, FK_DiemID, TinhTrang) values ('{0}', 1, 20); insert into T_SHIP_User (FK_SHIP, FK_UserID) values ('{0}', {1})",
                "insert into T_SHIP (PK_SHIP, FK_DiemID, FK_UserSendI, TinhTrang) values ('{0}', 1, {1}, 0)",
                "insert into T_GuiDo (PK_ID, FK_DiemID, FK_UserGui, TinhTrang, NgayLap) values ('{0}', 1, {1}, 3, now())",
                "insert into T_GuiDo (PK_ID, FK_DiemID, FK_UserNhan, TinhTrang, NgayLap) values ('{0}', 1, {1}, 22, now())",
            };
            using (frm_Main form = Shown())
            {
                login(user);
                // With nothing waiting for the user, the session shows frm_ThongBao.
                Assert.Equal("frm_ThongBao", Opens(form));
                // Each added waiting item is the first in screen order, so the screen moves 6, 5, 4, 3, 2.
                for (int i = 0; i < waiting.Length; i++)
                {
                    CmdKEEPS.ObjCmd.ExecuteObj(string.Format(waiting[i], Guid.NewGuid(), user));
                    login(user);
                    // For i = 0 the expected screen is frm_Home_06, and for i = 4 it is
                    // frm_Home_02.
                    Assert.Equal("frm_Home_0" + (6 - i), Opens(form));
                }
                // What waits at another station does not count.
                int other = Customer("", 100);
                // This T_Giat row has FK_DiemID 2, while the kiosk is signed in as station 1.
                CmdKEEPS.ObjCmd.ExecuteObj("insert into T_Giat (PK_ID, FK_DiemID, FK_UserID, TinhTrang) values ('" + Guid.NewGuid() + "', 2, " + other + ", 41)");
                login(other);
                Assert.Equal("frm_ThongBao", Opens(form));
            }
        }

        [Fact]
        public void The_offline_log_is_uploaded_and_removed_once_accepted()
        {
            // This builds the local log table that LogDem_AddRecord and Upload work on.
            AppCode.Cmd.CraeteDataSetLogDiem();
            string id = Guid.NewGuid().ToString();
            AppCode.Cmd.LogDem_AddRecord(new AppCode.ObjLogDiem
            {
                Diem = 1, ID = id, IDPhieu = "P1", LoaiPhieuID = AppCode.ObjLogDiem.eLoaiPhieu.Lỗi_Code, NgayTao = DateTime.Now,
                NoiDung = "Ngăn tủ 1-1 ko mở được", UserIDCreate = AppCode.CreateRequest.Base64Encode("0901"), UserIDRevcie = AppCode.CreateRequest.Base64Encode("0901")
            });
            using (frm_Main form = new frm_Main())
                Call(form, "Upload");
            DataRow row = CmdKEEPS.ObjCmd.GetListDataSet("select Diem, LoaiPhieuID, UserIDCreate from T_LogDiem where ID='" + id + "'").Tables[0].Rows[0];
            // The enum member is stored as its number, 21 here.
            Assert.Equal(21, Convert.ToInt32(row["LoaiPhieuID"]));
            Assert.Equal("0901", row["UserIDCreate"].ToString());
            // An empty result shows the uploaded record has been removed from the local table.
            Assert.Empty(AppCode.Cmd.DataSet_LogDiem.Tables[0].Select("ID='" + id + "'"));
        }
    }
}
