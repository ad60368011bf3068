/*
 * Drives the back office's administration forms through their own private handlers against the
 * DataProvider service and its seeded database. Each test shows a form, sets controls or grid
 * cells reached by field name, invokes click, key or AfterEdit handlers by reflection, and then
 * checks the tables with raw SQL through CmdKEEPS.ObjCmd. The constructor sets the service address
 * and the working directory and signs in the seeded administrator before any form is built.
 * Helpers insert users and compartments under random keys, and Confirmed answers modal prompts so
 * the delete paths run unattended. Most tests remove what they create, either through the DelByID
 * procedure or through the form's own delete action.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using IDE_Web.AppCode;
using KEEPING.Admin;
using TALVONIA.KEEP.ETL.DMS;
using TALVONIADataService.DataEngine;
using Welvidor.DanhMuc;
using Xunit;

namespace Welvidor.Tests
{
    /// <summary>The back office's administration screens (users, groups, rentals, settings, catalogues) through their own handlers.</summary>
    public class AdminTests
    {
        public AdminTests()
        {
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
            // Relative paths used by the forms then resolve against the test output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The administrator of seed.sql (RoleName 1): frm_User wires its edit handlers only for him.
            CmdKEEPS.et_UserLogin = new ETL_NhanVien { Data = CmdKEEPS.NhanViencmd.GetByID("2", null) };
        }

        // ---- helpers -----------------------------------------------------------------------------
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private static object Call(object o, string m, params object[] args)
        {
            // With no arguments the handler receives the usual event pair of a null sender and
            // EventArgs.Empty; otherwise the arguments are passed exactly as given.
            return o.GetType().GetMethod(m, Any).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }
        /// <summary>
        /// Designer controls and grids are private fields, so they are read by reflection.
        /// </summary>
        private static T Get<T>(object o, string f) { return (T)o.GetType().GetField(f, Any).GetValue(o); }
        private static void Exec(string sql) { CmdKEEPS.ObjCmd.ExecuteObj(sql); }
        /// <summary>
        /// Returns the first cell of the first row, or null when no rows come back; a failed query
        /// returns no DataSet, so Tables then throws.
        /// </summary>
        private static object One(string sql) { DataTable t = CmdKEEPS.ObjCmd.GetListDataSet(sql).Tables[0]; return t.Rows.Count == 0 ? null : t.Rows[0][0]; }
        private static readonly Random Rnd = new Random();
        /// <summary>
        /// Eight random digits keep phones, codes and names apart between runs; a repeat is
        /// unlikely but is not prevented.
        /// </summary>
        private static string Unique() { return Rnd.Next(10000000, 99999999).ToString(); }
        private static int User(string phone)
        {
            // The phone is the lookup key, so it must be unique for the id read back to belong to
            // this user.
            Exec("insert into T_Users (DienThoai, TenGoi, RoleName, SoDu, FK_DienID) values ('" + phone + "', 'Khách " + phone + "', 0, 0, '1')");
            return Convert.ToInt32(One("select PK_ID from T_Users where DienThoai='" + phone + "'"));
        }
        /// <summary>
        /// The defaults make a free compartment, which reads "10/" in the asserts; passing 25 and a
        /// user id makes a taken one. The user is spliced in as SQL text, so the default is the
        /// literal null.
        /// </summary>
        private static int Ngan(int tinhTrang = 10, string user = "null")
        {
            string ma = "9-" + Unique();
            Exec("insert into T_Diem_Ngan (MaNgan, FK_DiemID, FK_UserID, NoiDung, LoaiNgan, TinhTrang, Khoa) values ('" + ma + "', 1, " + user + ", 'Ngăn " + ma + "', 17, " + tinhTrang + ", 2)");
            return Convert.ToInt32(One("select PK_ID from T_Diem_Ngan where MaNgan='" + ma + "'"));
        }
        /// <summary>
        /// Renders the state as status/user, with nothing after the slash when no user is set; for
        /// example, a free one reads "10/" and one rented by user 57 reads "25/57".
        /// </summary>
        private static string NganState(int ngan) { return One("select concat(TinhTrang, '/', coalesce(FK_UserID, '')) from T_Diem_Ngan where PK_ID=" + ngan).ToString(); }
        /// <summary>
        /// Reads name/value pairs: an int becomes Int32, a DateTime becomes DateTime, anything else
        /// becomes String, and null is sent as DBNull. A list of odd length throws.
        /// </summary>
        private static int Exec(string proc, params object[] nameValues)
        {
            DataEntity o = new DataEntity();
            for (int i = 0; i < nameValues.Length; i += 2)
                o.Add(new Entity((string)nameValues[i], nameValues[i + 1] is int ? DbType.Int32 : nameValues[i + 1] is DateTime ? DbType.DateTime : DbType.String, nameValues[i + 1] ?? DBNull.Value));
            return CmdKEEPS.ObjCmd.ExecuteObj(o, proc);
        }
        /// <summary>
        /// LoaiID chooses what the procedure deletes; the tests pass 0 for users, 1 for items, 2
        /// for picture rows and 7 for module trees.
        /// </summary>
        private static int DelByID(object id, int code) { return Exec("DelByID", "PK_ID", id.ToString(), "LoaiID", code); }

        /// <summary>Selects the grid row whose column holds the value.</summary>
        private static Row Pick(object f, string grid, string col, object value)
        {
            C1FlexGrid g = Get<C1FlexGrid>(f, grid);
            // Only data rows are scanned, and values are compared as strings so int and string
            // keys match; the first hit is selected in column 0 and returned.
            for (int i = g.Rows.Fixed; i < g.Rows.Count; i++)
                if (g.Rows[i][col].ToString() == value.ToString()) { g.Select(i, 0); return g.Rows[i]; }
            throw new Exception(grid + " has no row " + value);
        }
        /// <summary>Types values into a grid row as the user would and raises the grid's AfterEdit for the last.</summary>
        private static void Edit(object f, string grid, string handler, Row r, params object[] colValues)
        {
            C1FlexGrid g = Get<C1FlexGrid>(f, grid);
            // Pairs are a column name followed by a value; AfterEdit is raised once, on the column
            // of the last pair, so the earlier cells are set without their own event.
            for (int i = 0; i < colValues.Length; i += 2) r[(string)colValues[i]] = colValues[i + 1];
            Call(f, handler, g, new RowColEventArgs(r.Index, g.Cols[(string)colValues[colValues.Length - 2]].Index));
        }
        private static Row Last(object f, string grid) { C1FlexGrid g = Get<C1FlexGrid>(f, grid); return g.Rows[g.Rows.Count - 1]; }
        /// <summary>Answers Yes to the confirmations the action asks.</summary>
        private static void Confirmed(Form owner, Action act)
        {
            // A WinForms timer ticks on the UI thread even while a modal dialog runs its message
            // loop, so each prompt opened by act gets Yes until act returns.
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    // ToArray copies the open forms first, because closing a dialog changes that
                    // collection.
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d != owner && d.Visible && d.Modal).ToArray())
                        d.DialogResult = DialogResult.Yes;
                };
                t.Start();
                act();
            }
        }

        // ---- screens -------------------------------------------------------------------------------
        [Fact]
        public void A_user_saved_with_a_password_signs_in_and_his_ledger_moves_his_balance()
        {
            string phone = "07" + Unique();
            using (frm_User f = new frm_User())
            {
                f.Show();
                Call(f, "btn_New_Click");
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_DienThoai").Value = phone;
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_TenGoi").Value = "Người " + phone;
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_MK").Value = "mk" + phone;
                C1FlexGrid users = Get<C1FlexGrid>(f, "_filex_Users");
                // Remembers the user under the list cursor and its values, to prove that the saves
                // leave it untouched.
                object other = users.Rows[users.Row]["PK_ID"];
                string otherWas = One("select concat(DienThoai, '/', TenGoi) from T_Users where PK_ID=" + other).ToString();
                Call(f, "btn_Save_Click");
                // A second save (name changed) edits the new user, not the one the list's cursor was on.
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_TenGoi").Value = "Người sửa " + phone;
                Call(f, "btn_Save_Click");
                // After the first save, f.PK_ID holds the new user's id.
                Assert.Equal(phone + "/Người sửa " + phone, One("select concat(DienThoai, '/', TenGoi) from T_Users where PK_ID=" + f.PK_ID));
                Assert.Equal(otherWas, One("select concat(DienThoai, '/', TenGoi) from T_Users where PK_ID=" + other));
                // The saved password must sign in, and a different password must be refused.
                Assert.True(new dalsaTec.UI.frmLogin(false).LogIn(phone, "mk" + phone));
                Assert.False(new dalsaTec.UI.frmLogin(false).LogIn(phone, "admin"));

                // Signs the administrator in again before the ledger edits.
                CmdKEEPS.et_UserLogin = new ETL_NhanVien { Data = CmdKEEPS.NhanViencmd.GetByID("2", null) };
                Pick(f, "_filex_Users", "DienThoai", phone);
                Edit(f, "_flex_THPS", "_flex_THPS_AfterEdit", Last(f, "_flex_THPS"), "NoiDung", "Nạp tiền", "PSTang", 50000m);
                // One ledger entry with PSTang 50000 raises the balance from 0 to 50000.
                Assert.Equal(50000m, Convert.ToDecimal(One("select SoDu from T_Users where PK_ID=" + f.PK_ID)));
                Pick(f, "_flex_THPS", "NoiDung", "Nạp tiền");
                Confirmed(f, () => Call(f, "_flex_THPS_KeyUp", null, new KeyEventArgs(Keys.Delete)));
                // Deleting the entry reverses it: the balance is back to 0 and no ledger row
                // remains.
                Assert.Equal(0m, Convert.ToDecimal(One("select SoDu from T_Users where PK_ID=" + f.PK_ID)));
                Assert.Null(One("select PK_ID from T_Users_PS where FK_UserID=" + f.PK_ID));
                // Kept before the delete so the user's removal can be checked.
                string id = f.PK_ID;
                Pick(f, "_filex_Users", "DienThoai", phone);
                Confirmed(f, () => Call(f, "_filex_Users_KeyUp", null, new KeyEventArgs(Keys.Delete)));
                Assert.Null(One("select PK_ID from T_Users where PK_ID=" + id));
                // Deleting the same id again returns 2, not the 100 a completed delete gives.
                Assert.Equal(2, DelByID(id, 0));
            }
        }

        [Fact]
        public void The_permission_screen_grants_a_ticked_module_to_the_user()
        {
            int user = User("06" + Unique());
            string parent = "MODULE-P" + Unique(), child = "MODULE-C" + Unique();
            // Edit_Module returns 100 on success; the parent is created first because the child
            // refers to it through FK_ParentID.
            Assert.Equal(100, Exec("Edit_Module", "PK_ID", parent, "Ma", "P", "NoiDung", "Cha", "STT", "1", "LoaiID", 0));
            Assert.Equal(100, Exec("Edit_Module", "PK_ID", child, "Ma", child, "NoiDung", "Con", "STT", "1", "FK_ParentID", parent, "LoaiID", 0));
            using (Welvidor.Admin.frm_Module f = new Welvidor.Admin.frm_Module { PK_ID = user.ToString() })
            {
                f.Show();
                Pick(f, "_flex_M", "PK_ID", parent);
                // Selecting the parent fills the child grid; ticking Chon on the child is what the
                // save turns into a grant.
                Pick(f, "_flex_CT", "PK_ID", child)["Chon"] = true;
                Call(f, "btn_Save_Click");
            }
            Assert.Equal(child, One("select m.Ma from T_ModuleUser u join T_Module m on m.PK_ID=u.FK_ModuleID where u.LoaiID=0 and u.FK_UserID=" + user));
            // Deleting the parent's tree also removes the user's grant on the child.
            Assert.Equal(100, DelByID(parent, 7));
            Assert.Null(One("select PK_ID from T_ModuleUser where FK_UserID=" + user));
        }

        [Fact]
        public void A_rental_is_saved_on_a_free_compartment_and_paid()
        {
            string phone = "05" + Unique();
            int user = User(phone), ngan = Ngan();
            using (frm_ThueTu f = new frm_ThueTu { KHACH_HANG = user.ToString(), SoDienThoai = phone, _Diem = "1" })
            {
                f.Show();
                Get<C1.Win.C1List.C1Combo>(f, "cbo_NganSo").SelectedValue = ngan;
                Get<TelsaRel.AZICTC1TextBox>(f, "dc_SoTien").Value = 300000m;
                Call(f, "Tol_save_Click");
                // The save sets the free compartment to status 25 and assigns it to this customer.
                Assert.Equal("25/" + user, NganState(ngan));
                Pick(f, "_flex", "FK_SoNganID", ngan);
                // Pays the selected rental; the save after it must keep IsPay.
                Call(f, "Tol_Pay_Click");
                // An edit saved afterwards keeps the payment.
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_GhiChu").Value = "Sửa";
                Call(f, "Tol_save_Click");
            }
            Assert.Equal("1/Sửa", One("select concat(IsPay, '/', GhiChu) from T_THUETU where FK_UserID=" + user));
        }

        [Fact]
        public void The_rental_phone_look_up_finds_the_customer()
        {
            string phone = "04" + Unique();
            int user = User(phone);
            using (frm_ThueTu f = new frm_ThueTu())
            {
                f.Show();
                Call(f, "Tol_New_Click");
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_SoDienThoai").Value = phone;
                // Leaving the phone box runs the lookup that fills _KhachHang with the customer's
                // id.
                Call(f, "Txt_SoDienThoai_Leave");
                Assert.Equal(user.ToString(), f._KhachHang);
            }
        }

        /// <summary>frm_ThueTu's buttons: a save on a taken compartment is refused; "Đổi ngăn" refuses a taken one and
        /// moves the rental to a free one (the old one freed), "Hết hạn" marks it expired and "Xóa" gives it back.</summary>
        [Fact]
        public void A_rental_is_refused_a_taken_compartment_moves_expires_and_is_deleted_giving_it_back()
        {
            string phone = "03" + Unique();
            // Two free compartments and one already taken (status 25) by another customer.
            int user = User(phone), ngan = Ngan(), ngan2 = Ngan(), taken = Ngan(25, User("03" + Unique()).ToString());
            using (frm_ThueTu f = new frm_ThueTu { KHACH_HANG = user.ToString(), SoDienThoai = phone, _Diem = "1" })
            {
                f.Show();
                C1.Win.C1List.C1Combo ngans = Get<C1.Win.C1List.C1Combo>(f, "cbo_NganSo");
                Get<TelsaRel.AZICTC1TextBox>(f, "dc_SoTien").Value = 300000m;
                ngans.SelectedValue = taken;
                Call(f, "Tol_save_Click");
                // A save on the taken compartment is refused, so no rental row exists.
                Assert.Null(One("select PK_ID from T_THUETU where FK_UserID=" + user));
                ngans.SelectedValue = ngan;
                Call(f, "Tol_save_Click");
                Pick(f, "_flex", "FK_SoNganID", ngan);
                ngans.SelectedValue = taken;
                Call(f, "Tol_Change_Click");
                // A move to the taken compartment is refused, and the rental stays where it was.
                Assert.Equal("25/" + user, NganState(ngan));
                ngans.SelectedValue = ngan2;
                Call(f, "Tol_Change_Click");
                // After the move, the old compartment is free again and the new one belongs to the
                // customer.
                Assert.Equal("10/", NganState(ngan));
                Assert.Equal("25/" + user, NganState(ngan2));
                Call(f, "Tol_lock_Click");
                // Tol_lock_Click changes the status from 25 to 26 and keeps the customer.
                Assert.Equal("26/" + user, NganState(ngan2));
                Confirmed(f, () => Call(f, "Tol_Del_Click"));
                Assert.Equal("10/", NganState(ngan2));
                Assert.Null(One("select PK_ID from T_THUETU where FK_UserID=" + user));
            }
        }

        [Fact]
        public void A_group_is_saved_takes_ledger_entries_and_objects_and_is_deleted_with_them()
        {
            string name = "Nhóm " + Unique();
            using (frm_Groups f = new frm_Groups())
            {
                f.Show();
                Call(f, "tol_new_Click");
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_tenNhom").Value = name;
                Call(f, "tol_Save_Click");
                // The group's id is read back through its unique name.
                string group = One("select PK_NhomID from T_Nhoms where TenNhom='" + name + "'").ToString();
                Pick(f, "_flex", "PK_NhomID", group);
                Edit(f, "_flex_GRP_THPS", "_flex_GRP_THPS_AfterEdit", Last(f, "_flex_GRP_THPS"), "NoiDung", "Thu 1", "Tang", 500000m);
                Edit(f, "_flex_GRP_THPS", "_flex_GRP_THPS_AfterEdit", Last(f, "_flex_GRP_THPS"), "NoiDung", "Chi 2", "Giam", 200000m);
                // Both entries are recorded under user 2, the administrator signed in by the
                // constructor.
                Assert.Equal("2", One("select count(*) from T_THPS_GRP where FK_UserID=2 and FK_GroupsID=" + group).ToString());
                Pick(f, "_flex_GRP_THPS", "NoiDung", "Thu 1");
                // Deleting the first entry leaves only the second.
                Confirmed(f, () => Call(f, "_flex_GRP_THPS_KeyUp", null, new KeyEventArgs(Keys.Delete)));
                Assert.Equal("Chi 2", One("select NoiDung from T_THPS_GRP where FK_GroupsID=" + group));
                // Index 2 of the type box gives KieuDT 2, which the check below expects.
                Get<DevComponents.DotNetBar.ComboBoxItem>(f, "cbo_Kieu").SelectedIndex = 2;
                Edit(f, "_flex_DoiTuong", "_flex_DoiTuong_AfterEdit", Last(f, "_flex_DoiTuong"), "TenDT", "Xe máy");
                // The object typed above is now second to last, so its amount is set on that row,
                // and the single T_DoiTuong row must carry both values.
                Edit(f, "_flex_DoiTuong", "_flex_DoiTuong_AfterEdit", Get<C1FlexGrid>(f, "_flex_DoiTuong").Rows[Get<C1FlexGrid>(f, "_flex_DoiTuong").Rows.Count - 2], "SoTien1", 5000m);
                Assert.Equal("1/2/Xe máy/5000.00", One("select concat(count(*), '/', max(KieuDT), '/', max(TenDT), '/', max(SoTien1)) from T_DoiTuong where FK_GroupsID=" + group));
                // Deleting the group removes its ledger entries and objects as well.
                Confirmed(f, () => Call(f, "tol_Delete_Click"));
                Assert.Null(One("select PK_NhomID from T_Nhoms where PK_NhomID=" + group));
                Assert.Null(One("select PK_ID from T_DoiTuong where FK_GroupsID=" + group));
                Assert.Null(One("select PK_ID from T_THPS_GRP where FK_GroupsID=" + group));
            }
        }

        [Fact]
        public void A_setting_row_is_saved_and_deleted()
        {
            // Rnd.Next excludes its upper bound, so the id falls between 100001 and 899999.
            int id = 100000 + Rnd.Next(1, 800000);
            using (frm_TSTC f = new frm_TSTC())
            {
                f.Show();
                Row r = Last(f, "_flex");
                Edit(f, "_flex", "_flex_AfterEdit", r, "PK_ID", id, "DienThoai", "0241234567", "Ten1", "Liên hệ " + id);
                // A row saved from this screen gets LoaiID 0.
                Assert.Equal("0", One("select LoaiID from T_TSTC where PK_ID=" + id).ToString());
                Pick(f, "_flex", "PK_ID", id);
                Confirmed(f, () => Call(f, "_flex_KeyUp", null, new KeyEventArgs(Keys.Delete)));
            }
            Assert.Null(One("select PK_ID from T_TSTC where PK_ID=" + id));
        }

        [Fact]
        public void A_catalogue_child_is_saved_under_its_parent_and_goes_with_it()
        {
            string ma = "NH" + Unique();
            using (frm_DMNganHang_Quan_phuong f = new frm_DMNganHang_Quan_phuong())
            {
                f.Show();
                // Index 2 makes the rows typed here LoaiID 2, as the queries below expect.
                Get<DevComponents.DotNetBar.ComboBoxItem>(f, "cbo_KieuDT").SelectedIndex = 2;
                Edit(f, "_flex_M", "_flex_M_AfterEdit", Last(f, "_flex_M"), "Ma", ma, "NoiDung", "Ngân hàng " + ma);
                Pick(f, "_flex_M", "Ma", ma);
                // With the parent selected, the child row typed here is saved with the parent's id
                // as FK_ParentID.
                Edit(f, "_flex_CT", "_flex_CT_AfterEdit", Last(f, "_flex_CT"), "Ma", ma + "-1", "NoiDung", "Chi nhánh 1");
            }
            object parent = One("select PK_ID from T_Module where FK_ParentID is null and LoaiID=2 and Ma='" + ma + "'");
            Assert.Equal(parent, One("select FK_ParentID from T_Module where LoaiID=2 and Ma='" + ma + "-1'"));
            // Deleting the parent's tree removes the child too, which the like query confirms.
            Assert.Equal(100, DelByID(parent, 7));
            Assert.Null(One("select PK_ID from T_Module where Ma like '" + ma + "%'"));
        }

        [Fact]
        public void An_item_is_saved_filtered_and_shows_its_pictures()
        {
            string ma = "MH" + Unique();
            using (frm_MatHang f = new frm_MatHang())
            {
                f.Show();
                Edit(f, "_flex_Hang", "_flex_Hang_AfterEdit", Last(f, "_flex_Hang"), "MaHang", ma, "TenHang", "Áo " + ma, "Loai", 1);
                string item = One("select PK_ID from T_MatHang where MaHang='" + ma + "'").ToString();
                // Typing the code in the name box filters the item grid's view down to this one
                // row.
                Get<DevComponents.DotNetBar.TextBoxItem>(f, "txt_Ten").Text = ma;
                Assert.Equal(ma, ((DataTable)Get<C1FlexGrid>(f, "_flex_Hang").DataSource).DefaultView.Cast<DataRowView>().Single()["MaHang"]);
                for (int n = 1; n <= 3; n++)
                    Exec("insert into T_Module (PK_ID, NoiDung, STT, FK_ParentID, LoaiID) values ('PIC" + n + "-" + ma + "', 'http://127.0.0.1:8090/images/qc1.png', " + n + ", '" + item + "', 4)");
                Pick(f, "_flex_Hang", "MaHang", ma);
                // Views in a row, more than the two connections a host gets: each must come back.
                for (int n = 3; n >= 1; n--)
                {
                    // The image is cleared first, so NotNull proves that this selection loaded it.
                    Get<PictureBox>(f, "pic").Image = null;
                    Pick(f, "_flex_Path", "PK_ID", "PIC" + n + "-" + ma);
                    Assert.NotNull(Get<PictureBox>(f, "pic").Image);
                    Assert.Equal(100, DelByID("PIC" + n + "-" + ma, 2));
                }
                // The item is deleted once (100) and then reported as gone (2).
                Assert.Equal(100, DelByID(item, 1));
                Assert.Equal(2, DelByID(item, 1));
            }
        }
    }
}
