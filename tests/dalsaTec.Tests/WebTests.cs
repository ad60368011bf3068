using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using dalsaTec.AppCode;
using dalsaTec.NghiepVu.ColseOpen.Box;
using IDE_Web.AppCode;
using Newtonsoft.Json.Linq;
using TALVONIA.KEEP.ETL.DMS;
using Xunit;

namespace dalsaTec.Tests
{
    /// <summary>
    /// The kiosk's notices reaching the web stand-in (its log $KEEPING_RUN/web.log) and the SMTP sink
    /// ($KEEPING_RUN/mail), with the kiosk's ServiceHost and SmtpHost settings pointed at them.
    /// </summary>
    public class WebTests
    {
        private static readonly string Run = Environment.GetEnvironmentVariable("KEEPING_RUN") ?? "/tmp/keeping";

        public WebTests()
        {
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
            CmdKEEPS.et_DiemLogin = new ETL_Diem { Data = CmdKEEPS.Diemcmd.GetByID("1", null) };
            CmdKEEPS.et_PortThietBi = new PortThietBi { ComBarCode = "0", ComBox = "0", HourDayBiiling = 17, Shipping = true };
            // As the kiosk's App.config sets them.
            CreateRequest.ServiceHost = "http://127.0.0.1:8090";
            CreateRequest.SmtpHost = "127.0.0.1:2525";
        }

        private static object One(string sql) { return CmdKEEPS.ObjCmd.GetListDataSet(sql).Tables[0].Rows[0][0]; }
        private static int User()
        {
            string phone = "07" + new Random().Next(10000000, 99999999);
            CmdKEEPS.ObjCmd.ExecuteObj("insert into T_Users (DienThoai, TenGoi, Email, RoleName, SoDu) values ('" + phone + "', 'Khách " + phone + "', 'w" + phone + "@mail.example', 0, 100000)");
            return Convert.ToInt32(One("select PK_ID from T_Users where DienThoai='" + phone + "'"));
        }

        /// <summary>
        /// frm_Home_03's deposit notice: the sender's mail goes out by SMTP, and the mail service is asked for
        /// the receiver's (ID2, the receiver's id in Base64) with ID1 "NOT", as the first one is sent.
        /// </summary>
        [Fact]
        public void The_deposit_notice_mails_the_sender_by_SMTP_and_the_receiver_through_the_mail_service()
        {
            int sender = User(), receiver = User();
            CmdKEEPS.ObjCmd.ExecuteObj("insert into T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_Ngan, ThuHo, TinhTrang, ChiuPhi, PhiGui) values ('" + Guid.NewGuid() + "', " + sender + ", " + receiver + ", 1, 18, 20000, 3, 1, 8000)");
            CmdKEEPS.et_UserLogin = new ETL_NhanVien { Data = CmdKEEPS.NhanViencmd.GetByID(sender.ToString(), null) };
            string id2 = CreateRequest.Base64Encode(receiver.ToString());
            DateTime start = DateTime.Now.AddSeconds(-1);
            // Only what this run posts: the log outlives a reset database, whose user ids come again.
            string log = Path.Combine(Run, "web.log");
            int seen = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            JObject mail = null;
            using (frm_ThongBaoMoTuGuiDo f = new frm_ThongBaoMoTuGuiDo())
            {
                // The row and fees as frm_Home_03 hands them over (its own list, fees of the chosen size).
                DataTable t = f.LOAD_DATA_WEB(" and FK_UserGui='" + sender + "' and TinhTrang='3' and FK_DiemID='1'", 52).Tables[0];
                t.Columns.Add("Zalo", typeof(string));
                t.Rows[0]["PhiNhan"] = 5000; t.Rows[0]["Zalo"] = "15000";
                f._TenNgan = "Tu W" + sender; f.p_Row = t.Rows[0]; f.LOAIPHIEU = 51;
                f.Show();
                for (int i = 0; i < 100 && mail == null; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                    // The stand-in may be writing the last line.
                    mail = File.ReadAllLines(log).Skip(seen).Where(l => l.EndsWith("}")).Select(JObject.Parse)
                        .LastOrDefault(l => l["body"] is JObject && (string)l["body"]["ID2"] == id2);
                }
            }
            Assert.NotNull(mail);
            Assert.Equal("POST", (string)mail["method"]);
            Assert.Equal("/Service.svc/Win/SendMail.html", (string)mail["path"]);
            Assert.Equal("NOT", (string)mail["body"]["ID1"]);
            Assert.StartsWith("Thông báo nhận đồ", (string)mail["body"]["Title2"]);
            string body2 = (string)mail["body"]["Body2"];
            Assert.Contains("Tu W" + sender, body2);
            Assert.Contains("Phí gửi đồ người nhận phải chịu là: " + 8000m.ToString("N0"), body2);
            string to = "w" + One("select DienThoai from T_Users where PK_ID=" + sender) + "@mail.example";
            Assert.Contains(new DirectoryInfo(Path.Combine(Run, "mail")).GetFiles("*.eml").Where(e => e.LastWriteTime >= start),
                e => File.ReadLines(e.FullName).First(l => l.StartsWith("X-Envelope-To:")).Contains(to));
        }
    }
}
