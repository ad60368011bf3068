/*
 * Loads a value tied to PK_ID through the "Barcode" query, hands it to BarCodeGenerate.exe via
 * Barcode.txt, and shows the resulting images\<value>.png. That value is stored in FK_ID, which
 * later names the image reloaded by the show button and the file attached to the email. The email
 * body is the rich text box content after its <@Name> placeholder is filled on load. EmailTo,
 * DienThoai and HoTen are read at load or send time, so they must be assigned before then.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IDE_Web.AppCode;
using TALVONIADataService.DataEngine;
using dalsaTec.Base;
using System.Net.Mail;
namespace KEEPING.Admin
{
    public partial class frm_GeneratorBarcode : frm_Talmevia
    {
        public frm_GeneratorBarcode()
        {
            InitializeComponent();
            set_vvent();
        }
        #region
        /// <summary>
        /// Called once from the constructor, after InitializeComponent, so every control already
        /// exists when its handler is attached.
        /// </summary>
        private void set_vvent()
        {
            this.Load += new EventHandler( frm_GeneratorBarcode_Load);
            btn_Colse.Click += new EventHandler( btn_Colse_Click);
            btn_Show.Click += new EventHandler(btn_Show_Click);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_BarcodeAuto.Click += new System.EventHandler(this.btn_BarcodeAuto_Click);
            this.btn_SendMail.Click += new System.EventHandler(this.btn_SendMail_Click);
        }
        /// <summary>
        /// Gửi mail
        /// </summary>
        private void btn_SendMail_Click(object sender, EventArgs e)
        {
            try
            {
                MailMessage me = new MailMessage();
                SmtpClient clien = new SmtpClient();
                me.From = new MailAddress(_Email);
                me.To.Add(new MailAddress(EmailTo));
                me.Subject = "Thông báo tạo mới tài khoản " + DienThoai;
                me.IsBodyHtml = true;
                // The body is sent as HTML, so line breaks become <br/>; the replaced text is also
                // written back into the box.
                rich_NoiDung.Text = rich_NoiDung.Text.Replace("\n", "<br/>");
                me.Body = "<html> <body>  " + rich_NoiDung.Text + "   <body/><html/>";
                clien.Port = 587;
                clien.Host = "smtp.gmail.com";
                clien.EnableSsl = true;
                AppCode.CreateRequest.ToSmtpHost(clien);
                // This is the same path GetBarcode and the show button load. Any exception from
                // building, attaching or sending ends in the message box below.
                me.Attachments.Add(new Attachment(Application.StartupPath + @"\images\" + FK_ID + ".png"));
                clien.UseDefaultCredentials = false;
                clien.Credentials = new System.Net.NetworkCredential(_Email, _PassWordEmail);
                clien.DeliveryMethod = SmtpDeliveryMethod.Network;
                clien.Send(me);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btn_BarcodeAuto_Click(object sender, EventArgs e)
        {
            // Returns early while FK_ID is empty, although the update is keyed on PK_ID; single
            // quotes in PK_ID are doubled before concatenation.
            if (string.IsNullOrEmpty(FK_ID)) return;
            string query = "update T_Users set MaVuViec=0 where PK_ID='" + Convert.ToString(PK_ID).Replace("'", "''") + "'";
            CmdKEEPS.ObjCmd.ExecuteObj(query);
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(FK_ID)) return;
            string query = "update T_Users set MaVuViec=100 where PK_ID='" + Convert.ToString(PK_ID).Replace("'", "''") + "'";
            CmdKEEPS.ObjCmd.ExecuteObj(query);
        }
        private void btn_Show_Click(object sender, EventArgs e)
        {
            try
            {
                // Load errors, such as a missing image, are ignored, so the button can simply be
                // pressed again later.
                pic.Load(Path.Combine(Application.StartupPath, "images", FK_ID + ".png"));
            }
            catch
            {
            }
        }
        private void btn_Colse_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        #endregion
        #region
        private void frm_GeneratorBarcode_Load(object sender, EventArgs e)
        {
            GetBarcode();
            // Runs after GetBarcode and replaces every <@Name> in the designer-loaded text with
            // HoTen.
            rich_NoiDung.Text = rich_NoiDung.Text.Replace("<@Name>", HoTen);
        }
        /// <summary>
        /// Takes the first column of the first row. With no rows or a blank value, FK_ID is left
        /// unchanged and nothing is launched.
        /// </summary>
        private void GetBarcode()
        {
            DataEntity objData = new DataEntity();
            objData.Add(new Entity("PK_ID",System.Data.DbType.String,PK_ID));
            objData.Add(new Entity("MaVV", System.Data.DbType.Int32,1));
            DataSet ds = CmdKEEPS.ObjUsers.GetListDataSet(objData, "Barcode");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string fk_ID = ds.Tables[0].Rows[0][0].ToString();
                if (fk_ID.Trim().Length > 0)
                {
                    try
                    {
                        if (File.Exists(Application.StartupPath + @"\Barcode.txt"))
                        {
                            File.Delete(Application.StartupPath + @"\Barcode.txt");
                        }
                        File.WriteAllText(Application.StartupPath + @"\Barcode.txt", fk_ID);
                        FK_ID = fk_ID;
                        // Process.Start returns without waiting for the generator, so the image
                        // may not exist yet; that load failure is swallowed below.
                        System.Diagnostics.Process.Start(Application.StartupPath + @"\BarCodeGenerate.exe");
                        pic.Load(Path.Combine(Application.StartupPath, "images", fk_ID + ".png"));
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        #endregion
    }
}
