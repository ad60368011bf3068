/*
 * Lets a user send an email with an optional attachment from this form. On load the sender,
 * password, recipient and server fields are filled from inherited values. The attach button stores
 * the chosen path in lbl_file's text, which the send button later reads. The send button builds an
 * HTML message that puts every semicolon-separated recipient in Bcc and sends it over SSL with the
 * typed credentials, showing any exception in a message box. Other methods send with a fixed host
 * and port, or post a JSON payload to a web service, and either report or swallow their errors.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace KEEPING.Admin
{
    public partial class frm_SendMail : dalsaTec.Base.frm_Talmevia
    {

        public frm_SendMail()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the handlers attach to controls it creates;
            // in the other order the buttons are still null and this throws.
            set_event();

        }
        void set_event()
        {
            this.Load += new EventHandler(frm_SendMail_Load);
            Btn_SendEmail.Click += new EventHandler(Btn_SendEmail_Click);
            btn_file.Click += new EventHandler(btn_file_Click);
        }

        private void btn_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog oFile = new OpenFileDialog();
            oFile.Filter = "All files(*.*)|*.*;";
            // Cleared before the dialog opens, so cancelling also drops a file chosen earlier and
            // the next send goes without an attachment.
            lbl_file.Text = "";

            if (oFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                lbl_file.Text = oFile.FileName;
            }

        }
        void Btn_SendEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank fields fall back to _Email and _PassWordEmail. The sender is trimmed
                // before the check but the password is not, so a password of spaces is kept.
                if (txt_FromEmail.Text.Trim().Length == 0) txt_FromEmail.Value = _Email;
                if (txt_PassWord.Text.Length == 0) txt_PassWord.Value = _PassWordEmail;

                MailMessage mMailMessage = new MailMessage();
                SmtpClient mSmtpClient = new SmtpClient();

                mMailMessage.From = new MailAddress(txt_FromEmail.Text);
                string ToMail = txt_ToMail.Text;
                mMailMessage.BodyEncoding = System.Text.Encoding.UTF8;

                for (int i = 0; i < ToMail.Split(new char[] { ';' }).Length; i++)
                {
                    mMailMessage.Bcc.Add(ToMail.Split(new char[] { ';' })[i].Trim());
                }
                mMailMessage.Subject = txt_Title.Text;
                mMailMessage.IsBodyHtml = true;
                // Rewrites the text box itself, so after a send the user sees the tags, e.g.
                // "Hi\nAll" becomes "Hi<br/>All".
                txt_Content.Text = txt_Content.Text.Replace("\n", "<br/>");
                mMailMessage.Body = "<html> <body>  " + txt_Content.Text + "   <body/><html/>";

                // Non-numeric text, including an empty box, makes Convert.ToInt32 throw
                // FormatException before anything is sent.
                mSmtpClient.Port = Convert.ToInt32(txt_Port.Text);
                // The host comes from _SMTP, not from txt_SmtpServer, so editing that box does not
                // change where this send goes.
                mSmtpClient.Host = _SMTP;
                mSmtpClient.EnableSsl = true;
                AppCode.CreateRequest.ToSmtpHost(mSmtpClient);
           
                // The Attachment constructor opens the path, so a file that has been moved or
                // deleted throws here and nothing is sent.
                if (lbl_file.Text.Trim().Length > 0)
                    mMailMessage.Attachments.Add(new System.Net.Mail.Attachment(lbl_file.Text));

                mSmtpClient.UseDefaultCredentials = false;
                mSmtpClient.Credentials = new System.Net.NetworkCredential(txt_FromEmail.Text, txt_PassWord.Text);
                mSmtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                // Sends synchronously on the UI thread. Success shows no message; only failures
                // reach the catch below.
                mSmtpClient.Send(mMailMessage);


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }
        private void btGui_Click(object sender, EventArgs e)
        {
            // Values are trimmed. A single To entry is added, and a fixed host and port 587 are
            // used, with a success box on delivery.
            string to = txt_FromEmail.Text.Trim();
            string from = txt_ToMail.Text.Trim();
            string pass = txt_PassWord.Text;

            MailMessage message = new MailMessage();
            message.To.Add(from);
            message.From = new MailAddress(to);
            message.Subject = " Gửi Mail từ c# 2022";
            message.Body = txt_Content.Text;
            SmtpClient smtp = new SmtpClient("smtp.gmail.com");
            smtp.EnableSsl = true;
            smtp.Port = 587;
            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            smtp.Credentials = new NetworkCredential(to, pass);
            try
            {
                smtp.Send(message);
                MessageBox.Show("Gửi mail thành công", "thành công ", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "email", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_SendMail_Load(object sender, EventArgs e)
        {
            txt_FromEmail.Value = _Email;
            txt_PassWord.Value = _PassWordEmail;
            txt_ToMail.Text = FK_ID;
            txt_SmtpServer.Value = _SMTP;
            // txt_ToMail receives FK_ID as its starting recipient list.
            txt_Port.Value = 25;
            // This runs after the values set above and replaces the server, and port 25 replaces
            // the designer's 587.
            txt_SmtpServer.Value = "email-smtp.us-east-1.amazonaws.com";
        }


        /// <summary>
        /// Groups the settings one send needs: sender, login, server, recipient, subject and body.
        /// </summary>
        public class SendMailAmazon
        {
            public string FromMail { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            public string host { get; set; }
            public int port { get; set; }
            public string ToMail { get; set; }
            public string Subject { get;set; }
            public string Body { get; set; }
        }
        void SendMail_AmaZon()
        {
            bool Result = false;
            try
            {
                // Changes the protocol for the whole process, not just this message, so later
                // connections made through ServicePointManager also use TLS 1.2.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
                msg.IsBodyHtml = true;
                msg.BodyEncoding = System.Text.Encoding.UTF8;
                msg.SubjectEncoding = System.Text.Encoding.UTF8;
                txt_Content.Text = txt_Content.Text.Replace("\n", "<br/>");
                msg.Body = "<html> <body>  " + txt_Content.Text.Trim() + "   <body/><html/>";
                msg.Subject = txt_Title.Text;

                msg.Priority = System.Net.Mail.MailPriority.Normal;
                // From is always _Email, while the login below comes from the text boxes, so the
                // login name can differ from the sender address.
                msg.From = new MailAddress(_Email);
                string ToMail = txt_ToMail.Text;
                for (int i = 0; i < ToMail.Split(new char[] { ';' }).Length; i++)
                {
                    msg.Bcc.Add(new MailAddress(ToMail.Split(new char[] { ';' })[i].Trim()));
                }

                try
                {
                    string UserName = txt_FromEmail.Text;
                    string Password = txt_PassWord.Text;
                    string Host = "email-smtp.us-east-1.amazonaws.com";
                    int Port = 25;

                    SmtpClient client = new SmtpClient(Host, Port);
                    client.Credentials = new System.Net.NetworkCredential(UserName, Password);
                    client.EnableSsl = true;
                    client.Send(msg);
                    Result = true;
                }
                catch (Exception)
                {
                    // Both catches swallow errors without a message, so a failed send gives the
                    // user no feedback.
                    Result = false;
                }
            }
            catch (Exception)
            {
            }
        }
        void SendEmail_GuiDo_V2()
        {
            AppCode.WinEmail data = new AppCode.WinEmail();
            // The suffix is the first five characters of a new Guid, upper-cased; for example, a
            // Guid starting "3f2a9c1e" gives "3F2A9".
            data.Title1 = "Thông báo đồ gửi (shipper gửi đồ) tại tủ từ lockbox.example số " + System.Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            data.ID1 = AppCode.CreateRequest.Base64Encode("customer@mailbox.example");
            data.ID2 = "NOT";
            data.Body1 = " <body>  Bạn có đơn hàng của " + "0900000000" + "   gửi tại " + "Han Quoc" + ", ngăn số " + "1" + ", và số tiền thu hộ " + "0" + ", ngày giờ gửi: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "<br/> ";
            data.Body1 += "Phí gửi đồ người nhận phải chịu là: 110.000 <br/>";
            // The whole WinEmail object is serialized by Newtonsoft.Json and posted. The response
            // and any exception are discarded.
            string Param = Newtonsoft.Json.JsonConvert.SerializeObject(data);
            string APIJson = "http://api.vendor.example/Service.svc/Win/SendMail.html";
            string Result = "";
            try
            {
                Result = AppCode.CreateRequest.webRequest(APIJson, Param, null, "POST");
            }
            catch
            {
            }
        }
    }
}
