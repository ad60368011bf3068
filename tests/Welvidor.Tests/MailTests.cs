/*
 * Drives the back office's send-mail form end to end and checks what reaches the SMTP sink. The
 * constructor points the data connection, the working directory and the SMTP host at the local
 * test services. The test then fills the form's private controls through reflection and invokes
 * its send handler directly. Finally it reads the sink's .eml files to check the recipients and
 * the attachment. While the form is open, a timer closes every other open form, so a failed send
 * shows up as a missing message rather than a test blocked on a dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IDE_Web.AppCode;
using KEEPING.Admin;
using Xunit;

namespace Welvidor.Tests
{
    /// <summary>The back office's mail, reaching the SMTP sink ($KEEPING_RUN/mail) through its SmtpHost setting.</summary>
    public class MailTests
    {
        /// <summary>
        /// Root of the local run folder, whose mail subfolder holds the sink's messages;
        /// /tmp/keeping is used when KEEPING_RUN is unset.
        /// </summary>
        private static readonly string Run = Environment.GetEnvironmentVariable("KEEPING_RUN") ?? "/tmp/keeping";

        public MailTests()
        {
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
            // Relative paths the code opens then resolve against the test output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // As the back office's App.config sets it.
            KEEPING.AppCode.CreateRequest.SmtpHost = "127.0.0.1:2525";
        }

        /// <summary>
        /// Reads a private instance field by name; GetField returns null for an unknown name, so a
        /// misspelt field fails with a NullReferenceException.
        /// </summary>
        private static T Get<T>(object o, string f) { return (T)o.GetType().GetField(f, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        /// <summary>frm_User's "Send Mail" opens frm_SendMail with the selected users' mails joined by ';'.</summary>
        [Fact]
        public void SendMail_sends_the_message_and_its_attachment_to_each_selected_user()
        {
            // One GUID tag makes both addresses, the subject and the attachment unique, so this
            // run's message can be told apart from earlier files in the sink.
            string tag = Guid.NewGuid().ToString("N"), a = "a" + tag + "@mail.example", b = "b" + tag + "@mail.example";
            string file = Path.Combine(Path.GetTempPath(), tag + ".txt");
            File.WriteAllText(file, "x" + tag);
            using (frm_SendMail f = new frm_SendMail { FK_ID = a + ";" + b })
            using (Timer t = new Timer { Interval = 500 })
            {
                // An error would show a message box: closed, so that the test fails instead of waiting.
                t.Tick += (s, e) => { foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d != f).ToArray()) d.Close(); };
                t.Start();
                f.Show();
                Get<TelsaRel.AZICTC1TextBox>(f, "txt_Title").Value = "Thông báo " + tag;
                Get<RichTextBox>(f, "txt_Content").Text = "Kính gửi\nquý khách";
                Get<TelsaRel.FENNERELLableX>(f, "lbl_file").Text = file;
                typeof(frm_SendMail).GetMethod("Btn_SendEmail_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            // Reads every .eml in the sink and keeps the one naming the first address;
            // SingleOrDefault throws if two files contain it.
            string mail = new DirectoryInfo(Path.Combine(Run, "mail")).GetFiles("*.eml").Select(e => File.ReadAllText(e.FullName))
                .SingleOrDefault(m => m.Contains(a));
            Assert.NotNull(mail);
            Assert.Contains("X-Envelope-To: <" + a + ">, <" + b + ">", mail);
            Assert.Contains(tag + ".txt", mail);
            // The attachment is expected base64-encoded in the message, so the file's UTF-8 text
            // is encoded the same way before it is searched for.
            Assert.Contains(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("x" + tag)), mail);
        }
    }
}
