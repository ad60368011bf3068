/*
 * Integration tests that open the back office's forms and drive them through their private event
 * handlers via reflection. The effects are then checked with SQL through CmdKEEPS.ObjCmd. Each
 * test inserts its own rows with unique codes through Diem, User, Ngan and Item, and logs in a
 * role-2 user of its point with Login. It then shows the form, selects or edits grid rows, and
 * calls the handler the grid or button would raise. Yes runs a timer that answers modal message
 * boxes and drives named dialogs, so handlers that open one don't block the test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using IDE_Web.AppCode;
using TALVONIA.KEEP.ETL.DMS;
using Welvidor.Giat;
using Xunit;

namespace Welvidor.Tests
{
    /// <summary>
    /// The back office's laundry, operations, rental, workshop, money and report screens through their own
    /// handlers, against MariaDB. Each test makes its own point (T_Diem), people and rows.
    /// </summary>
    public class OfficeTests
    {
        public OfficeTests()
        {
            // xUnit builds a new instance for each test, so the connection and the working
            // directory are set before every test.
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        // ---- helpers -----------------------------------------------------------------------------
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private static object Call(object o, string m, params object[] a)
        {
            // With no arguments the method is treated as an event handler and gets a null sender
            // and EventArgs.Empty. Otherwise the arguments pass through as given, which is how
            // handlers needing real event args (AfterEdit, KeyUp) or a plain method such as
            // DELETE_BYID are called.
            return o.GetType().GetMethod(m, Any).Invoke(o, a.Length == 0 ? new object[] { null, EventArgs.Empty } : a);
        }
        /// <summary>
        /// Looks in public and non-public instance fields, so controls the designer made private
        /// are reachable.
        /// </summary>
        private static T Get<T>(object o, string f) { return (T)o.GetType().GetField(f, Any).GetValue(o); }
        private static void Exec(string sql) { CmdKEEPS.ObjCmd.ExecuteObj(sql); }
        /// <summary>
        /// First column of the first row of the query's first table; a query with no rows throws
        /// here instead of yielding null.
        /// </summary>
        private static object One(string sql) { return CmdKEEPS.ObjCmd.GetListDataSet(sql).Tables[0].Rows[0][0]; }
        /// <summary>
        /// An eight-digit number from 10,000,000 up to 99,999,998, drawn from a Random seeded by a
        /// new GUID's hash. Calls in quick succession therefore don't share a time-based seed; the
        /// values are unique only by chance.
        /// </summary>
        private static string Uniq() { return new Random(Guid.NewGuid().GetHashCode()).Next(10000000, 99999999).ToString(); }

        /// <summary>
        /// Makes a point for one test; loai defaults to 5, and the workshop tests pass 4.
        /// </summary>
        private static int Diem(int loai = 5)
        {
            string ma = "T" + Uniq();
            // The code is 'T' plus a unique number and SoTien starts at 0; the rental test checks
            // that SoTien later reads 40,000.
            Exec("insert into T_Diem (MaDiem, DiaChi, LoaiDiem, SoTien) values ('" + ma + "', 'Số " + ma + "', " + loai + ", 0)");
            // The generated PK_ID is looked up by the unique code just inserted.
            return Convert.ToInt32(One("select PK_ID from T_Diem where MaDiem='" + ma + "'"));
        }
        /// <summary>
        /// Makes a user of the point with the given role (0 by default) and balance; the tests pass
        /// role 2 for the user they log in and 3 where a sales person is needed.
        /// </summary>
        private static int User(int diem, int role = 0, decimal soDu = 0)
        {
            string phone = "07" + Uniq();
            // The phone, '07' plus eight digits, is his unique key, and the point id goes into
            // FK_DienID as a quoted string.
            Exec("insert into T_Users (DienThoai, TenGoi, RoleName, SoDu, FK_DienID) values ('" + phone + "', 'Tên " + phone + "', " + role + ", " + soDu + ", '" + diem + "')");
            return Convert.ToInt32(One("select PK_ID from T_Users where DienThoai='" + phone + "'"));
        }
        /// <summary>
        /// Sets the shared CmdKEEPS.et_UserLogin from the user's row; each test does this before it
        /// creates its form.
        /// </summary>
        private static void Login(int user) { CmdKEEPS.et_UserLogin = new ETL_NhanVien { Data = CmdKEEPS.NhanViencmd.GetByID(user.ToString(), null) }; }
        /// <summary>
        /// Makes a compartment of the point with a '9-' code and fixed LoaiNgan 17, TinhTrang 10
        /// and Khoa 2, and returns its PK_ID.
        /// </summary>
        private static int Ngan(int diem)
        {
            string ma = "9-" + Uniq();
            Exec("insert into T_Diem_Ngan (MaNgan, FK_DiemID, NoiDung, LoaiNgan, TinhTrang, Khoa) values ('" + ma + "', " + diem + ", 'Ngăn', 17, 10, 2)");
            return Convert.ToInt32(One("select PK_ID from T_Diem_Ngan where MaNgan='" + ma + "'"));
        }
        private static string Item(int loai, decimal gia, string card)
        {
            // The item's PK_ID is an upper-case GUID chosen here, so it is returned without a
            // lookup; MaHang is 'H' plus the card code.
            string id = Guid.NewGuid().ToString().ToUpper();
            Exec("insert into T_MatHang (PK_ID, MaHang, MaThe, TenHang, DVT, GiaBan, Loai) values ('" + id + "', 'H" + card + "', '" + card + "', 'Áo', 'cái', " + gia + ", " + loai + ")");
            return id;
        }

        /// <summary>The grid row whose column holds the value (-1 if none).</summary>
        private static int RowOf(C1FlexGrid g, string col, object value)
        {
            // Starts after the fixed rows and skips node rows such as a grand total. It compares
            // as strings, so an int id matches a cell holding the same digits.
            for (int i = g.Rows.Fixed; i < g.Rows.Count; i++)
                if (!g.Rows[i].IsNode && g.Rows[i][col].ToString() == value.ToString()) return i;
            return -1;
        }
        /// <summary>The blank entry row: the last data row (a grand total row may follow it).</summary>
        private static int Blank(C1FlexGrid g)
        {
            // Walks back from the last row past any trailing node rows.
            int i = g.Rows.Count - 1;
            while (g.Rows[i].IsNode) i--;
            return i;
        }
        /// <summary>Types a value into a cell and ends the edit as the grid does (its AfterEdit handler).</summary>
        private static void Edit(Form f, string grid, int row, string col, object value, string handler)
        {
            // The value is written into the row first, then the named AfterEdit handler is called
            // with the grid as sender and the row and column index, as the grid raises it after a
            // user edit.
            C1FlexGrid g = Get<C1FlexGrid>(f, grid);
            g.Rows[row][col] = value;
            Call(f, handler, g, new RowColEventArgs(row, g.Cols[col].Index));
        }
        private static void Pick(Control combo, string col, object value)
        {
            // Selects the combo's data row whose column equals the value; Select returns an empty
            // array when nothing matches, so [0] throws.
            DataTable t = (DataTable)((C1.Win.C1List.C1Combo)combo).DataSource;
            ((C1.Win.C1List.C1Combo)combo).SelectedIndex = t.Rows.IndexOf(t.Select(col + "='" + value + "'")[0]);
        }

        /// <summary>While it lives, answers every message box Yes and hands the named dialog to an action.</summary>
        private sealed class Yes : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread from the message loop, so it still runs
            /// while a modal dialog's own loop is blocking a handler.
            /// </summary>
            private readonly Timer _t = new Timer { Interval = 100 };
            public Yes(string dialog = null, Action<Form> act = null)
            {
                _t.Tick += (s, e) =>
                {
                    // A snapshot is taken with ToArray because answering a dialog closes it and
                    // changes OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // Only visible modal forms are handled, so the form under test, opened
                        // with Show, is left alone.
                        if (!f.Visible || !f.Modal) continue;
                        // The action runs only when a dialog name was given and matches, so the
                        // default null action is never invoked. Other modal forms whose type name
                        // contains MessageBox get DialogResult Yes, which closes them.
                        if (f.GetType().Name == dialog) act(f);
                        else if (f.GetType().Name.Contains("MessageBox")) f.DialogResult = DialogResult.Yes;
                    }
                };
                _t.Start();
            }
            /// <summary>
            /// Disposing stops the timer, so message boxes after the using block are no longer
            /// answered.
            /// </summary>
            public void Dispose() { _t.Dispose(); }
        }

        // ---- frm_Giat --------------------------------------------------------------------------------
        /// <summary>At the shop (mode 10): a customer's new ticket, a line by card code (1.5 × 3,333 = 5,000 rounded
        /// half away from zero), the ticket's amount following its lines, the list by date and the delete.</summary>
        [Fact]
        public void Giat_at_the_shop_saves_a_ticket_with_its_lines_and_lists_it()
        {
            // The customer and the logged-in role-2 user belong to the same new point; the item of
            // type 51 at 3,333 yields the 5,000 line checked below.
            int diem = Diem(), kh = User(diem);
            string card = Uniq();
            Item(51, 3333, card);
            Login(User(diem, 2));
            using (frm_Giat f = new frm_Giat { LoaiPhieu = 10 })
            {
                f.Show();
                C1FlexGrid kg = Get<C1FlexGrid>(f, "_flex_KhachHang"), ph = Get<C1FlexGrid>(f, "_flex_Phieu"), ct = Get<C1FlexGrid>(f, "_flex_CT");
                // The customer row is chosen before the ticket is typed, and the check below
                // expects the new ticket to carry his id.
                kg.Select(RowOf(kg, "PK_ID", kh), 1);
                int r = Blank(ph);
                // TinhTrang is set without the handler; the MoTa edit's AfterEdit then saves the
                // row, status included, and fills PK_ID, which is read back next.
                ph.Rows[r]["TinhTrang"] = 20;
                Edit(f, "_flex_Phieu", r, "MoTa", "2 áo", "_flex_Phieu_AfterEdit");
                string giat = ph.Rows[r]["PK_ID"].ToString();
                Assert.Equal(kh + "/" + diem + "/20", One("select concat(FK_UserID,'/',FK_DiemID,'/',TinhTrang) from T_Giat where PK_ID='" + giat + "'"));

                ph.Select(r, 1);
                // Selecting the ticket and raising RowColChange comes before typing a line, so
                // _flex_CT is the ticket's line grid when Blank looks for its entry row.
                Call(f, "_flex_Phieu_RowColChange");
                int l = Blank(ct);
                // Card code first, then quantity: 1.5 × 3,333 = 4,999.5, which rounds half away
                // from zero to 5,000 for the line and, as the only line, for the ticket's SoTien.
                Edit(f, "_flex_CT", l, "MaThe", card, "_flex_CT_AfterEdit");
                Edit(f, "_flex_CT", l, "SoLuong", 1.5m, "_flex_CT_AfterEdit");
                Assert.Equal(5000m, Convert.ToDecimal(One("select ThanhTien from T_GiatCT where FK_ID='" + giat + "'")));
                Assert.Equal(5000m, Convert.ToDecimal(One("select SoTien from T_Giat where PK_ID='" + giat + "'")));

                Call(f, "btn_DT_SoDu_Click");
                C1FlexGrid ds = Get<C1FlexGrid>(f, "_flex_DS");
                int d = RowOf(ds, "PK_ID", giat);
                Assert.Equal(5000m, Convert.ToDecimal(ds.Rows[d]["SoTien"]));
                // The customer column is expected to start with his phone followed by a dash.
                Assert.StartsWith(One("select DienThoai from T_Users where PK_ID=" + kh) + "-", ds.Rows[d]["Khach"].ToString());

                // DELETE_BYID is called directly with the ticket id and 5, and the test expects
                // 100 back; the ticket's lines must be gone afterwards.
                Assert.Equal(100, Call(f, "DELETE_BYID", giat, 5));
                Assert.Equal(0L, Convert.ToInt64(One("select count(*) from T_GiatCT where FK_ID='" + giat + "'")));
            }
        }

        /// <summary>"Tạo khách mới": a new customer of the point is saved once (a second Save edits him, not the
        /// customer listed before him), and choosing him shows his balance movements.</summary>
        [Fact]
        public void Giat_new_customer_is_saved_once_and_shows_his_balance_movements()
        {
            // The existing customer, other, is listed before the new one, so a second Save landing
            // on the wrong row would change his phone; the otherPhone check catches that.
            int diem = Diem(), other = User(diem);
            string phone = "07" + Uniq(), otherPhone = One("select DienThoai from T_Users where PK_ID=" + other).ToString();
            Login(User(diem, 2));
            using (frm_Giat f = new frm_Giat { LoaiPhieu = 10 })
            {
                f.Show();
                Call(f, "Btn_New_Click");
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_DienThoai").Value = phone;
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_TenGoi").Value = "Chị Lan";
                Call(f, "Btn_Save_Click");
                // Saving twice must insert once and then update the same customer, so the count by
                // phone stays 1, with his point and role 0.
                Call(f, "Btn_Save_Click");
                Assert.Equal("Chị Lan", Get<TelsaRel.AZICTC1TextBox>(f, "txt_TenGoi").Text);
                Assert.Equal(otherPhone, One("select DienThoai from T_Users where PK_ID=" + other));
                Assert.Equal("1/" + diem + "/0", One("select concat(count(*),'/',max(FK_DienID),'/',max(RoleName)) from T_Users where DienThoai='" + phone + "'"));
                int kh = Convert.ToInt32(One("select PK_ID from T_Users where DienThoai='" + phone + "'"));
                // The balance movement is inserted after the save, so it shows only if choosing
                // the customer reloads his movements.
                Exec("insert into T_Users_PS (PK_ID, FK_UserID, NgayLap, NoiDung, PSTang, PSGiam, SoDu) values ('" + Guid.NewGuid() + "', " + kh + ", now(), 'Nạp', 30000, 0, 30000)");
                C1FlexGrid u = Get<C1FlexGrid>(f, "_filex_Users");
                u.Select(RowOf(u, "PK_ID", kh), 1);
                Call(f, "_filex_Users_RowColChange");
                object z = Get<object>(f, "z_PSTang");
                // z_PSTang is read as an object and its Text property is taken through reflection.
                Assert.Equal("30,000", z.GetType().GetProperty("Text").GetValue(z));
            }
        }

        /// <summary>At the locker (mode 20) the form opens on this month's tickets sent to this workshop.</summary>
        [Fact]
        public void Giat_at_the_locker_opens_on_this_months_tickets()
        {
            // Diem(4) makes the workshop; the ticket is sent there through FK_XuongGiat with
            // TinhTrang 31 and dated now, so it falls in this month.
            int xuong = Diem(4), diem = Diem();
            string giat = Guid.NewGuid().ToString();
            Exec("insert into T_Giat (PK_ID, FK_UserID, FK_DiemID, FK_XuongGiat, NgayLap, TinhTrang, SoTien) values ('" + giat + "', " + User(diem) + ", " + diem + ", " + xuong + ", now(), 31, 0)");
            // The logged-in user belongs to the workshop rather than to the shop point.
            Login(User(xuong, 2));
            using (frm_Giat f = new frm_Giat { LoaiPhieu = 20 })
            {
                f.Show();
                Assert.True(RowOf(Get<C1FlexGrid>(f, "_flex_DS"), "PK_ID", giat) > 0);
            }
        }

        // ---- frm_GiatTELVILIN ---------------------------------------------------------------------
        private static frm_GiatTELVILIN Console(int diem, string tab)
        {
            // Opens the console in mode 10, picks the point in cbo_Diem and switches to the named
            // tab; the caller disposes the form.
            frm_GiatTELVILIN f = new frm_GiatTELVILIN { LoaiPhieu = 10 };
            f.Show();
            Pick(Get<Control>(f, "cbo_Diem"), "PK_ID", diem);
            Get<DevComponents.DotNetBar.TabControl>(f, "tab_Control").SelectedTab = Get<DevComponents.DotNetBar.TabItem>(f, tab);
            return f;
        }

        /// <summary>A laundry ticket typed in for a customer (phone) and a sales person is saved (sv_Edit_Giat), then
        /// moved to the deposits (NV_Chuyen_To_to 12) where it is listed; the deposit edit saves (Edit_GuiDo_SSS).</summary>
        [Fact]
        public void Console_saves_a_laundry_ticket_and_moves_it_to_the_deposits()
        {
            // The compartment, customer, sales person (role 3) and logged-in user all belong to
            // one new point.
            int diem = Diem(), ngan = Ngan(diem), kh = User(diem), sale = User(diem, 3);
            Login(User(diem, 2));
            using (Yes y = new Yes())
            using (frm_GiatTELVILIN f = Console(diem, "tab_PhieuGiat"))
            {
                C1FlexGrid g = Get<C1FlexGrid>(f, "_flex");
                int r = Blank(g);
                // Sales person, compartment and status are set without the handler; the phone edit
                // then saves the row, with the phone resolved to the customer's id.
                g.Rows[r]["FK_SaleID"] = sale; g.Rows[r]["FK_NganID"] = ngan; g.Rows[r]["TinhTrang"] = 20;
                Edit(f, "_flex", r, "DienThoai", One("select DienThoai from T_Users where PK_ID=" + kh), "_flex_AfterEdit");
                string id = g.Rows[r]["PK_ID"].ToString();
                Assert.Equal(kh + "/" + sale + "/" + diem + "/20", One("select concat(FK_UserID,'/',FK_SaleID,'/',FK_DiemID,'/',TinhTrang) from T_Giat where PK_ID='" + id + "'"));

                g.Select(r, 1);
                // Yes answers any message box the move shows. After the move the T_Giat row is
                // gone, and the compartment's TinhTrang goes from its inserted 10 to 13.
                Call(f, "Tol_ChuyenNV_Click");
                Assert.Equal(0L, Convert.ToInt64(One("select count(*) from T_Giat where PK_ID='" + id + "'")));
                Assert.Equal(13, Convert.ToInt32(One("select TinhTrang from T_Diem_Ngan where PK_ID=" + ngan)));

                Get<DevComponents.DotNetBar.TabControl>(f, "tab_Control").SelectedTab = Get<DevComponents.DotNetBar.TabItem>(f, "tab_GuiDo");
                Assert.True(RowOf(Get<C1FlexGrid>(f, "_flex_GuiDo"), "PK_ID", id) > 0);
                // The deposit save as _flex_GuiDo_AfterEdit makes it (its DLPhiNhan column is not listed, see the report).
                ETL_GuiDo o = new ETL_GuiDo { Data = CmdKEEPS.GuiDoCmd.GetByID(id) };
                o.ThuHo = 7000;
                // PhiNhan is removed and added again as a decimal entity of 3,000, replacing its
                // value in the entity list.
                o.Data.Remove("PhiNhan");
                o.Data.Add(new TALVONIADataService.DataEngine.Entity("PhiNhan", DbType.Decimal, 3000m));
                Assert.Equal(100, CmdKEEPS.ObjCmd.ExecuteObj(o.Data, "Edit_GuiDo_SSS"));
                // Decimals read back with two places; TinhTrang 20 is the status the ticket was
                // saved with.
                Assert.Equal("7000.00/3000.00/20", One("select concat(ThuHo,'/',PhiNhan,'/',TinhTrang) from T_GuiDo where PK_ID='" + id + "'"));
            }
        }

        /// <summary>"Xóa dữ liệu" deletes the point's log from "Từ ngày" through "Đến ngày", not the day before.</summary>
        [Fact]
        public void Console_log_delete_keeps_the_day_before_the_range()
        {
            int diem = Diem();
            // Three log rows, one hour into the day before yesterday, yesterday and today, tagged
            // d2, d1 and d0.
            foreach (int day in new[] { 2, 1, 0 })
                Exec("insert into T_LogDiem (ID, Diem, NgayTao, NoiDung) values ('" + Guid.NewGuid() + "', " + diem + ", curdate() - interval " + day + " day + interval 1 hour, 'd" + day + "')");
            Login(User(diem, 2));
            using (Yes y = new Yes())
            using (frm_GiatTELVILIN f = Console(diem, "tab_History"))
            {
                Assert.Equal(3, ((DataTable)Get<C1FlexGrid>(f, "log_grid").DataSource).Rows.Count);
                // The range runs from yesterday through today, so d1 and d0 go and only d2
                // remains.
                Get<DateTimePicker>(f, "dt_TuNgay").Value = DateTime.Today.AddDays(-1);
                Get<DateTimePicker>(f, "dt_DenNgay").Value = DateTime.Today;
                Call(f, "Btn_XoaDL_Click");
                Assert.Equal("d2", One("select group_concat(NoiDung) from T_LogDiem where Diem=" + diem));
            }
        }

        /// <summary>A charity slip saves with its customer and its own NgayTT, and loading the waiting parcels keeps
        /// the charity list.</summary>
        [Fact]
        public void Console_saves_a_charity_slip_with_its_customer()
        {
            int diem = Diem(), ngan = Ngan(diem), kh = User(diem);
            Login(User(diem, 2));
            using (frm_GiatTELVILIN f = Console(diem, "tab_TuThien"))
            {
                C1FlexGrid g = Get<C1FlexGrid>(f, "_flex_TuThien");
                int r = Blank(g);
                // The phone edit saves the slip first; FK_NganTuID is then set, and the NgayTT
                // edit saves again with it.
                Edit(f, "_flex_TuThien", r, "DienThoai", One("select DienThoai from T_Users where PK_ID=" + kh), "_flex_TuThien_AfterEdit");
                g.Rows[r]["FK_NganTuID"] = ngan;
                Edit(f, "_flex_TuThien", r, "NgayTT", DateTime.Today.AddDays(3), "_flex_TuThien_AfterEdit");
                // date() drops the time, so NgayTT compares as yyyy-MM-dd three days ahead.
                Assert.Equal(kh + "/" + ngan + "/" + DateTime.Today.AddDays(3).ToString("yyyy-MM-dd"),
                    One("select concat(FK_UserID,'/',FK_NganTuID,'/',date(NgayTT)) from T_TUTHIEN where PK_ID='" + g.Rows[r]["PK_ID"] + "'"));
                Get<DevComponents.DotNetBar.TabControl>(f, "tab_Control").SelectedTab = Get<DevComponents.DotNetBar.TabItem>(f, "tab_DonTon");
                Assert.Equal(2, ((DataTable)g.DataSource).Rows.Count);
            }
        }

        /// <summary>A delivery and a pick-up typed in with the sender's phone and a fee are saved for the point
        /// (Edit_SHIP, Edit_LayDoShip) and listed again.</summary>
        [Fact]
        public void Console_saves_a_delivery_and_a_pick_up()
        {
            int diem = Diem(), gui = User(diem);
            object phone = One("select DienThoai from T_Users where PK_ID=" + gui);
            Login(User(diem, 2));
            // Each entry holds the tab, its grid, the grid's AfterEdit handler and the table
            // checked; both tabs go through the same steps.
            foreach (string[] t in new[] { new[] { "tab_SHIP", "_flex_Ship", "_flex_Ship_AfterEdit", "T_SHIP" }, new[] { "tab_LayHangShip", "grid_Layve", "Grid_Layve_AfterEdit", "T_LayDoShip" } })
                using (frm_GiatTELVILIN f = Console(diem, t[0]))
                {
                    C1FlexGrid g = Get<C1FlexGrid>(f, t[1]);
                    int r = Blank(g);
                    // Fee and receiver are set before the sender edit, so the save it triggers
                    // carries them.
                    g.Rows[r]["Phi"] = 15000m; g.Rows[r]["NguoiNhan"] = "Anh Nam";
                    Edit(f, t[1], r, "NguoiGui", phone, t[2]);
                    // Both tables key on PK_SHIP and store the sender in FK_UserSendI; the phone
                    // typed in must resolve to the sender's id.
                    Assert.Equal(gui + "/15000.00/Anh Nam", One("select concat(FK_UserSendI,'/',Phi,'/',NguoiNhan) from " + t[3] + " where PK_SHIP='" + g.Rows[r]["PK_SHIP"] + "' and FK_DiemID=" + diem));
                    // Raising the point change reloads the grid, and the saved row must still be
                    // found by the sender's phone.
                    Call(f, "cbo_Diem_SelectedValueChanged");
                    Assert.True(RowOf(g, "NguoiGui", phone) > 0);
                }
        }

        /// <summary>An outside delivery of the point is listed and an edit is saved, keeping its point (Edit_SHIP_V2).</summary>
        [Fact]
        public void Console_lists_and_saves_an_outside_delivery()
        {
            int diem = Diem();
            string id = Guid.NewGuid().ToString();
            Exec("insert into T_SHIP_V2 (PK_SHIP, FK_DiemID, NgayGui, NgayNhan, NgayGiao, NgayLayHang, Phi, TinhTrang) values ('" + id + "', " + diem + ", now(), now(), now(), now(), 20000, 41)");
            Login(User(diem, 2));
            using (frm_GiatTELVILIN f = Console(diem, "tab_SHIPV2"))
            {
                // The existing row is located and edited in place, not the blank entry row.
                int r = RowOf(Get<C1FlexGrid>(f, "V2_grid"), "PK_SHIP", id);
                Edit(f, "V2_grid", r, "MoTa", "Hộp sách", "V2_grid_AfterEdit");
                // Besides the new MoTa, FK_DiemID stays the point's and Phi stays 20000.00.
                Assert.Equal("Hộp sách/" + diem + "/20000.00", One("select concat(MoTa,'/',FK_DiemID,'/',Phi) from T_SHIP_V2 where PK_SHIP='" + id + "'"));
            }
        }

        /// <summary>The shop's orders of the point are listed from the shop service and the chosen one is marked complete
        /// there; when the service can't be reached, the operator is told.</summary>
        [Fact]
        public void Console_marks_a_shop_order_complete_and_tells_when_the_shop_is_unreachable()
        {
            int diem = Diem(), id = Convert.ToInt32(Uniq());
            // The order is appended to orders.json under the run folder, with status 0 and the
            // point's id as a string in C_DIEM_TU_ID.
            string orders = System.IO.Path.Combine(Environment.GetEnvironmentVariable("KEEPING_RUN") ?? "/tmp/keeping", "web", "shop", "orders.json");
            Newtonsoft.Json.Linq.JArray all = Newtonsoft.Json.Linq.JArray.Parse(System.IO.File.ReadAllText(orders));
            all.Add(Newtonsoft.Json.Linq.JObject.FromObject(new { PK_ORDER_ID = id, C_CODE = "DH" + id, C_USER_ID = 2, C_DIEM_TU_ID = diem.ToString(), C_STATUS = 0 }));
            System.IO.File.WriteAllText(orders, all.ToString());
            Login(User(diem, 2));
            // ServiceHost is static and shared by later tests, so it is saved here and put back in
            // finally.
            string host = KEEPING.AppCode.CreateRequest.ServiceHost;
            KEEPING.AppCode.CreateRequest.ServiceHost = "http://127.0.0.1:8090";
            try
            {
                using (frm_GiatTELVILIN f = Console(diem, "tab_MKDonHang"))
                {
                    C1FlexGrid g = Get<C1FlexGrid>(f, "_MK_Flex");
                    g.Select(RowOf(g, "PK_ORDER_ID", id), 1);
                    Call(f, "Btn_HoanThanh_Click");
                    // After Complete, the order in the file must have C_STATUS 1.
                    Assert.Equal(1, (int)Newtonsoft.Json.Linq.JArray.Parse(System.IO.File.ReadAllText(orders)).Single(o => (int)o["PK_ORDER_ID"] == id)["C_STATUS"]);
                    // Nothing is expected to listen on port 9, so the following calls can't reach
                    // the service.
                    KEEPING.AppCode.CreateRequest.ServiceHost = "http://127.0.0.1:9";
                    int told = 0;
                    // The action counts each MessageBoxForm shown and closes it with OK.
                    using (Yes y = new Yes("MessageBoxForm", m => { told++; m.DialogResult = DialogResult.OK; }))
                    {
                        Call(f, "Btn_HoanThanh_Click");
                        // The list can't be loaded either, so there is no order to mark.
                        Call(f, "Btn_timkiem_Click");
                        Call(f, "Btn_HoanThanh_Click");
                    }
                    // Of the three calls, only the first Complete reports the failure.
                    Assert.Equal(1, told);
                }
            }
            finally { KEEPING.AppCode.CreateRequest.ServiceHost = host; }
        }

        // ---- frm_ThueXe ------------------------------------------------------------------------------
        /// <summary>A new rental is saved for the chosen customer (the item's price 20,000, quantity 2), paid (balance → point takings), then edited
        /// in the list while another customer is chosen: it keeps its customer and pick-up date, and saves the return date.</summary>
        [Fact]
        public void ThueXe_saves_settles_and_edits_a_rental()
        {
            // The customer starts with a 50,000 balance; the other customer is chosen later to
            // test that the edit keeps the rental's own customer.
            int diem = Diem(), kh = User(diem, 0, 50000), other = User(diem);
            string card = Uniq(), item = Item(61, 20000, card);
            Login(User(diem, 2));
            using (Yes y = new Yes())
            using (frm_ThueXe f = new frm_ThueXe())
            {
                f.Show();
                C1FlexGrid kg = Get<C1FlexGrid>(f, "_flex_KhachHang"), n = Get<C1FlexGrid>(f, "_flex_New");
                kg.Select(RowOf(kg, "PK_ID", kh), 1);
                int r = Blank(n);
                DateTime nhan = DateTime.Today.AddHours(8);
                // The MaHang cell is selected and the item picked in cbo_matHang before the edit
                // handler runs.
                n.Select(r, n.Cols["MaHang"].Index);
                Pick(Get<Control>(f, "cbo_matHang"), "PK_ID", item);
                Edit(f, "_flex_New", r, "MaHang", "H" + card, "_flex_New_AfterEdit");
                n.Rows[r]["TinhTrang"] = 31; n.Rows[r]["NgayNhan"] = nhan;
                Assert.True(n.Cols["SoLuong"].AllowEditing);    // the new, unpaid row takes its quantity
                // 2 × 20,000 gives ThanhTien 40,000.
                Edit(f, "_flex_New", r, "SoLuong", 2m, "_flex_New_AfterEdit");
                // The rental is found through the item, which only this test created.
                string id = One("select PK_ID from T_THUE where FK_HangID='" + item + "'").ToString();
                Assert.Equal(40000m, Convert.ToDecimal(One("select ThanhTien from T_THUE where PK_ID='" + id + "'")));

                n.Select(RowOf(n, "PK_ID", id), 1);
                // Paying moves 40,000: his balance goes 50,000 → 10,000 and the point's SoTien 0 →
                // 40,000.
                Call(f, "tol_New_ThanhToan_Click");
                Assert.Equal(10000m, Convert.ToDecimal(One("select SoDu from T_Users where PK_ID=" + kh)));
                Assert.Equal(40000m, Convert.ToDecimal(One("select SoTien from T_Diem where PK_ID=" + diem)));

                kg.Select(RowOf(kg, "PK_ID", other), 1);
                Get<DevComponents.DotNetBar.TabControl>(f, "tab_Control").SelectedTab = Get<DevComponents.DotNetBar.TabItem>(f, "tab_DS");
                C1FlexGrid ds = Get<C1FlexGrid>(f, "_flex_DanhSach");
                int d = RowOf(ds, "PK_ID", id);
                ds.Rows[d]["TinhTrang"] = 35; ds.Rows[d]["NgayTra"] = DateTime.Today.AddHours(18);
                Edit(f, "_flex_DanhSach", d, "NoiDung", "trả xe", "_flex_DanhSach_AfterEdit");
                // NgayNhan must still read 08:00 today and NgayTra 18:00 today; concat renders the
                // datetimes as yyyy-MM-dd HH:mm:ss.
                Assert.Equal(kh + "/" + nhan.ToString("yyyy-MM-dd HH:mm:ss") + "/" + DateTime.Today.AddHours(18).ToString("yyyy-MM-dd HH:mm:ss") + "/35",
                    One("select concat(FK_UserID,'/',NgayNhan,'/',NgayTra,'/',TinhTrang) from T_THUE where PK_ID='" + id + "'"));
            }
        }

        // ---- workshop --------------------------------------------------------------------------------
        /// <summary>A pick-up request of a district is assigned to a sales person; laundry he brings (21) is received
        /// into a machine (31, sv_Edit_Giat) and then waits at the workshop for the hand-over, with its lines.</summary>
        [Fact]
        public void Workshop_assigns_a_request_and_receives_laundry_from_sales()
        {
            // A shop point, a workshop made with Diem(4), a customer and a sales person of the
            // shop point.
            int diem = Diem(), xuong = Diem(4), kh = User(diem), sale = User(diem, 3);
            string quan = Guid.NewGuid().ToString(), req = Guid.NewGuid().ToString(), giat = Guid.NewGuid().ToString();
            // The T_Module row with LoaiID 1 is the district that the request references through
            // FK_Quan.
            Exec("insert into T_Module (PK_ID, Ma, NoiDung, LoaiID) values ('" + quan + "', 'Q', 'Quận " + Uniq() + "', 1)");
            // The request has status 30 and a district but no sales person yet.
            Exec("insert into T_Giat (PK_ID, FK_UserID, FK_DiemID, FK_Quan, NgayLap, TinhTrang) values ('" + req + "', " + kh + ", " + diem + ", '" + quan + "', now(), 30)");
            // The laundry the sales person brings has status 21 and one line of 2 × 15,000 =
            // 30,000.
            Exec("insert into T_Giat (PK_ID, FK_UserID, FK_DiemID, FK_SaleID, NgayLap, TinhTrang) values ('" + giat + "', " + kh + ", " + diem + ", " + sale + ", now(), 21)");
            Exec("insert into T_GiatCT (PK_ID, FK_ID, STT, SoLuong, DonGia, ThanhTien) values ('" + Guid.NewGuid() + "', '" + giat + "', 1, 2, 15000, 30000)");
            // One machine of type 32 at the workshop; its id is looked up for the dialog.
            Exec("insert into T_Diem_May (MaMay, LoaiMay, FK_DiemID) values ('M1', 32, " + xuong + ")");
            string may = One("select PK_ID from T_Diem_May where FK_DiemID=" + xuong).ToString();
            Login(User(xuong, 2));

            using (Welvidor.Giat.Xuong.frm_YeuCauNhanDo f = new Welvidor.Giat.Xuong.frm_YeuCauNhanDo())
            {
                f.Show();
                Pick(Get<Control>(f, "cbo_Quan"), "PK_ID", quan);
                Pick(Get<Control>(f, "cbo_Sale"), "PK_ID", sale);
                C1FlexGrid up = Get<C1FlexGrid>(f, "_flex");
                up.Select(RowOf(up, "PK_ID", req), 1);
                // With the district and sales person picked and the request selected, Add must
                // write the sales person into FK_SaleID.
                Call(f, "btn_Add_Click");
                Assert.Equal(sale, Convert.ToInt32(One("select FK_SaleID from T_Giat where PK_ID='" + req + "'")));
            }
            // When the receive opens frm_Lg_May, the machine is picked there and OK is pressed.
            using (Yes y = new Yes("frm_Lg_May", d => { Pick(Get<Control>(d, "cbo_may"), "PK_ID", may); Call(d, "btn_OK_Click"); }))
            using (Welvidor.Giat.Xuong.frm_NhanDoGiat f = new Welvidor.Giat.Xuong.frm_NhanDoGiat())
            {
                f.Show();
                Pick(Get<Control>(f, "cbo_Sale"), "PK_ID", sale);
                C1FlexGrid s = Get<C1FlexGrid>(f, "_flex_Sale");
                s.Select(RowOf(s, "PK_ID", giat), 1);
                Call(f, "btn_Add_Click");
                // Received: status 31, the logged-in user's workshop and the chosen machine.
                Assert.Equal("31/" + xuong + "/" + may, One("select concat(TinhTrang,'/',FK_XuongGiat,'/',FK_MayID) from T_Giat where PK_ID='" + giat + "'"));
                // The workshop side's point filter narrows the workshop grid (its points come with the reload).
                Call(f, "cbo_Sale_SelectedValueChanged");
                // Picking the point by MaDiem must set a RowFilter on the workshop grid's view.
                Pick(Get<Control>(f, "cbo_Diem"), "MaDiem", One("select MaDiem from T_Diem where PK_ID=" + diem));
                Assert.Contains("MaDiem=", ((DataTable)Get<C1FlexGrid>(f, "_flex_Xuong").DataSource).DefaultView.RowFilter);
            }
            using (Welvidor.Giat.Xuong.frm_GiaoDoGiat f = new Welvidor.Giat.Xuong.frm_GiaoDoGiat())
            {
                f.Show();
                C1FlexGrid x = Get<C1FlexGrid>(f, "_flex_X");
                int r = RowOf(x, "PK_ID", giat);
                // The hand-over list shows the ticket's 30,000, and selecting it fills _flex_CT
                // with its line.
                Assert.Equal(30000m, Convert.ToDecimal(x.Rows[r]["SoTien"]));
                x.Select(r, 1);
                Assert.Equal(30000m, Convert.ToDecimal(((DataTable)Get<C1FlexGrid>(f, "_flex_CT").DataSource).Rows[0]["ThanhTien"]));
            }
        }

        // ---- frm_TienVe ------------------------------------------------------------------------------
        /// <summary>The day's balance movements, cash put in at the points and bank transfers are listed on their
        /// tabs; a transfer is deleted with the Del key.</summary>
        [Fact]
        public void TienVe_lists_the_days_money_and_deletes_a_transfer()
        {
            int diem = Diem(), kh = User(diem);
            string ps = Guid.NewGuid().ToString(), tien = Guid.NewGuid().ToString(), ck = Guid.NewGuid().ToString();
            // Three rows for today: a 20,000 balance movement, cash put in at the point (2 ×
            // 10,000 = 20,000) and a 50,000 transfer with TinhTrang 70.
            Exec("insert into T_Users_PS (PK_ID, FK_UserID, FK_DiemID, NgayLap, NoiDung, PSTang, PSGiam, SoDu) values ('" + ps + "', " + kh + ", " + diem + ", now(), 'Nạp', 20000, 0, 20000)");
            Exec("insert into T_Diem_Tien (PK_ID, FK_DiemID, FK_UserID, NgayNap, TinhTrang, SoLuong, DonGia, SoTien, GhiChu) values ('" + tien + "', " + diem + ", " + kh + ", now(), 2, 2, 10000, 20000, 'x')");
            Exec("insert into A_Payments (PK_ID, FK_UserID, NgayNap, SoTien, TinhTrang) values ('" + ck + "', " + kh + ", now(), 50000, 70)");
            Login(User(diem, 2));
            using (Yes y = new Yes())
            using (Welvidor.Admin.frm_TienVe f = new Welvidor.Admin.frm_TienVe())
            {
                f.Show();
                // The movements tab is filled when the form opens, without a search.
                Assert.True(RowOf(Get<C1FlexGrid>(f, "_flex_THPS"), "PK_ID", ps) > 0);
                DevComponents.DotNetBar.TabControl tc = Get<DevComponents.DotNetBar.TabControl>(f, "tab_Control");
                tc.SelectedTab = Get<DevComponents.DotNetBar.TabItem>(f, "tab_NapTien");
                Call(f, "Btn_TimKiem_Click");
                C1FlexGrid nap = Get<C1FlexGrid>(f, "_flex_Dem_PS");
                Assert.Equal(20000m, Convert.ToDecimal(nap.Rows[RowOf(nap, "PK_ID", tien)]["DonGia"]));
                tc.SelectedTab = Get<DevComponents.DotNetBar.TabItem>(f, "tab_CKNAP");
                Call(f, "Btn_TimKiem_Click");
                C1FlexGrid g = Get<C1FlexGrid>(f, "grid_Nap");
                g.Select(RowOf(g, "PK_ID", ck), 1);
                // KeyUp with Delete on the selected transfer deletes it; Yes answers any message
                // box shown.
                Call(f, "Grid_Nap_KeyUp", g, new KeyEventArgs(Keys.Delete));
                Assert.Equal(0L, Convert.ToInt64(One("select count(*) from A_Payments where PK_ID='" + ck + "'")));
            }
        }

        // ---- reports ---------------------------------------------------------------------------------
        /// <summary>The point report by day: fees of a deposit (8,000 + 2,000), a paid laundry ticket (30,000) and a
        /// delivery (15,000) make "Cộng tủ" 55,000, cash put in 50,000, with the grand total row; the summary by
        /// point gives the same.</summary>
        [Fact]
        public void THDT_reports_a_points_takings_with_the_grand_total()
        {
            int diem = Diem(), kh = User(diem);
            // Fees of the deposit, 8,000 + 2,000, count toward Cong.
            Exec("insert into T_GuiDo (PK_ID, FK_UserGui, FK_DiemID, NgayLap, TinhTrang, PhiGui, PhiNhan) values ('" + Guid.NewGuid() + "', " + kh + ", " + diem + ", now(), 42, 8000, 2000)");
            // The laundry ticket's 30,000 and the 15,000 delivery fee below bring Cong to 10,000 +
            // 30,000 + 15,000 = 55,000.
            Exec("insert into T_Giat (PK_ID, FK_UserID, FK_DiemID, NgayLap, TinhTrang, SoTien) values ('" + Guid.NewGuid() + "', " + kh + ", " + diem + ", now(), 42, 30000)");
            // The delivery's ThuHo of 100,000 is the value the report's Gi_ShiDi column is
            // expected to show.
            Exec("insert into T_SHIP (PK_SHIP, FK_UserSendI, FK_DiemID, NgayGui, TinhTrang, Phi, ThuHo) values ('" + Guid.NewGuid() + "', " + kh + ", " + diem + ", now(), 40, 15000, 100000)");
            // The 50,000 cash put in is expected in TienNap, separate from Cong.
            Exec("insert into T_Diem_Tien (PK_ID, FK_DiemID, FK_UserID, NgayNap, TinhTrang, SoTien) values ('" + Guid.NewGuid() + "', " + diem + ", " + kh + ", now(), 2, 50000)");
            // LoaiPhieu 1 is the report by day, whose first row is read; 0 is the summary by
            // point, whose row is found by MaDiem.
            foreach (int loai in new[] { 1, 0 })
                using (Welvidor.BaoCao.frm_THDT f = new Welvidor.BaoCao.frm_THDT { LoaiPhieu = loai, PK_ID = diem.ToString(), _ngayDau = DateTime.Today.AddDays(-1), _ngayCuoi = DateTime.Today })
                {
                    f.Show();
                    C1FlexGrid g = Get<C1FlexGrid>(f, "_flex");
                    DataTable t = (DataTable)g.DataSource;
                    DataRow r = loai == 1 ? t.Rows[0] : t.Select("MaDiem='" + One("select MaDiem from T_Diem where PK_ID=" + diem) + "'")[0];
                    // Amounts are formatted with "0" so decimals compare as whole numbers; SL_Giat
                    // counts the one ticket.
                    Assert.Equal("55000/50000/100000/1", Convert.ToDecimal(r["Cong"]).ToString("0") + "/" + Convert.ToDecimal(r["TienNap"]).ToString("0") + "/" + Convert.ToDecimal(r["Gi_ShiDi"]).ToString("0") + "/" + r["SL_Giat"]);
                    // Only the by-day grid's last row is checked as the grand total.
                    if (loai == 1)
                        Assert.Equal(55000m, Convert.ToDecimal(g[g.Rows.Count - 1, g.Cols["Cong"].Index]));
                }
        }

        /// <summary>The compartment report counts what waits in each compartment and since when, with the total.</summary>
        [Fact]
        public void TTNgan_lists_what_waits_in_each_compartment()
        {
            int diem = Diem(), ngan = Ngan(diem);
            // A deposit in the compartment, dated two days ago, with TinhTrang 22.
            Exec("insert into T_GuiDo (PK_ID, FK_DiemID, FK_TuID, NgayLap, TinhTrang) values ('" + Guid.NewGuid() + "', " + diem + ", " + ngan + ", now() - interval 2 day, 22)");
            using (Welvidor.BaoCao.frm_TTNgan f = new Welvidor.BaoCao.frm_TTNgan())
            {
                f.Show();
                C1FlexGrid g = Get<C1FlexGrid>(f, "_Flex");
                DataRow r = ((DataTable)g.DataSource).Select("SoNgan='" + One("select MaNgan from T_Diem_Ngan where PK_ID=" + ngan) + "'")[0];
                // One item waiting, for 2 days.
                Assert.Equal("1/2", r["SL_Do"] + "/" + r["SoNgay"]);
                // The grid's last row is the total and must equal the sum of SL_Do over the table.
                Assert.Equal(Convert.ToDecimal(r.Table.Compute("sum(SL_Do)", "")), Convert.ToDecimal(g[g.Rows.Count - 1, g.Cols["SL_Do"].Index]));
            }
        }
    }
}
