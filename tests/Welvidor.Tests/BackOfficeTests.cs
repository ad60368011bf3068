using System;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IDE_Web.AppCode;
using KEEPING.UI;
using Xunit;

namespace Welvidor.Tests
{
    /// <summary>The back office's login and its permission filter, through its own forms.</summary>
    public class BackOfficeTests
    {
        public BackOfficeTests()
        {
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
            CmdKEEPS.et_UserLogin = null;
            // The back office runs in its own folder, where it reads sys.config.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        [Fact]
        public void The_login_accepts_the_administrator_by_phone_or_mail_and_refuses_a_wrong_password()
        {
            dalsaTec.UI.frmLogin login = new dalsaTec.UI.frmLogin(false);
            Assert.False(login.LogIn("admin", "wrong"));
            Assert.False(login.LogIn("nobody", "admin"));
            Assert.Null(CmdKEEPS.et_UserLogin);
            Assert.True(login.LogIn("admin@localhost", "admin"));
            Assert.Equal(2, CmdKEEPS.et_UserLogin.PK_ID);
        }

        /// <summary>A user who is not ITAdmin sees only the ribbon bars granted to them (T_ModuleUser → T_Module.Ma).</summary>
        [Fact]
        public void SetLogIn_shows_only_the_bars_granted_to_the_user()
        {
            string phone = "08" + new Random().Next(10000000, 99999999);
            CmdKEEPS.ObjCmd.ExecuteObj("insert into T_Users (DienThoai, TenGoi, RoleName) values ('" + phone + "', 'Nhân viên', 2)");
            int user = Convert.ToInt32(CmdKEEPS.ObjCmd.GetListDataSet("select PK_ID from T_Users where DienThoai='" + phone + "'").Tables[0].Rows[0][0]);
            // An administration bar and the report bar, whose tab is outside the first three panels.
            foreach (string code in new[] { "QT_TSTC", "BCC2KhoHangCmd" })
            {
                string module = Guid.NewGuid().ToString();
                CmdKEEPS.ObjCmd.ExecuteObj("insert into T_Module (PK_ID, Ma, LoaiID) values ('" + module + "', '" + code + "', 0)");
                CmdKEEPS.ObjCmd.ExecuteObj("insert into T_ModuleUser (PK_ID, FK_UserID, FK_ModuleID, LoaiID) values ('" + Guid.NewGuid() + "', " + user + ", '" + module + "', 0)");
            }
            CmdKEEPS.et_UserLogin = new TALVONIA.KEEP.ETL.DMS.ETL_NhanVien { Data = CmdKEEPS.NhanViencmd.GetByID(user.ToString(), null) };

            using (frmMain main = new frmMain())
            {
                // The window as it stands after its start, without the modal login of its Load.
                main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "frmMain_Load");
                main.Show();
                typeof(frmMain).GetMethod("SetLogIn", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                RibbonTabItem quanTri = Field<RibbonTabItem>(main, "QUANTRI");
                Assert.True(quanTri.Visible);
                Assert.False(Field<RibbonTabItem>(main, "DANHMUC").Visible);
                Assert.True(Field<RibbonTabItem>(main, "INBAOCAO").Visible);
                quanTri.Select();
                Assert.True(Find(main, "QT_TSTC").Visible);
                Assert.False(Find(main, "QTC2NguoiDungCmd").Visible);
            }
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static Control Find(Control root, string name)
        {
            return root.Controls.Find(name, true)[0];
        }
    }
}
