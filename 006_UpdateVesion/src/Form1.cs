/*
 * Updates a desktop program in place: when the form loads it downloads a fixed list of files from
 * an update server, writes them into the application's own folder, then closes and launches the
 * main executable. Each file is requested by a Base64-encoded server path, returned as JSON with
 * Base64 content, decoded and saved. The same download and launch steps are also wired to buttons,
 * and they share the file list, success counter and progress controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using System.Collections;
using System.Diagnostics;

namespace UpdateVesion
{
    /// <summary>
    /// Update window built on the DotNetBar Office-style form; the load handler drives the whole
    /// update without user input.
    /// </summary>
    public class Form1 : Office2007Form
    {
        /// <summary>
        /// Status texts shown while downloading and after the loop finishes.
        /// </summary>
        const string m_MessUpdateIng = "Đang thực hiện update chương trình\nXin bạn vui lòng chờ đợi...";
        const string m_MessThanhCong = "Chương trình update thành công.";
        private System.Windows.Forms.ProgressBar progressBar_New;
        private DevComponents.DotNetBar.LabelX lbl_inforUpdate;
        private DevComponents.DotNetBar.LabelX lbl_FileName;
        private DevComponents.DotNetBar.ButtonX btn_RunApp;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btn_Update;
        /// <summary>
        /// Number of files written in the current run; reset at the start of every update.
        /// </summary>
        private int m_count = 0;
        /// <summary>
        /// Relative file names to fetch; filled once by CreateFileNameUpdate before the first
        /// download.
        /// </summary>
        ArrayList m_FileName = new ArrayList();

        /// <summary>
        /// Server-side folder prefix joined to each file name to form the requested path.
        /// </summary>
        string m_PathSRVDLL = @"\Update\Eden\";
        // App.config's ServiceHost, when set, points the update server at this machine.
        string m_Server = System.Configuration.ConfigurationManager.AppSettings["ServiceHost"] ?? "https://www.updateserver.example";

        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
            set_event();
        }

        private void set_event()
        {
            this.Load += new System.EventHandler(this.Form1_Load);
            this.btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            this.btn_RunApp.Click += new System.EventHandler(this.Btn_RunApp_Click);
            this.btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
        }

        private void Btn_Update_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, so the window stays unresponsive for this second.
            Thread.Sleep(1000);
            m_count = 0;

            this.progressBar_New.Visible = true;
            this.progressBar_New.Minimum = 0;
            this.progressBar_New.Step = 1;
            this.progressBar_New.Value = 1;

            this.btn_Update.Enabled = false;
            this.lbl_inforUpdate.Text = m_MessUpdateIng;

            String sDest = System.Windows.Forms.Application.StartupPath;

            try
            {
                // The loop runs on the UI thread, so pumping messages here lets the label and
                // progress bar repaint between downloads.
                Application.DoEvents();
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // One progress step per file, so with three files the bar's range is 0 to 3.
                this.progressBar_New.Maximum = this.m_FileName.Count;

                for (int i = 0; i < this.m_FileName.Count; i++)
                {
                    Application.DoEvents();

                    // For index 1 this builds "\Update\Eden\Factory.dll", which is then UTF-8
                    // encoded to Base64 and sent as the query parameter i.
                    string FileName = m_PathSRVDLL + m_FileName[i].ToString();
                    FileName = Base64Encode(FileName);
                    string url = m_Server + "/KeppJSon/Service.svc/FileDowloadStringBase.html?i=" + FileName;

                    try
                    {
                        string jsonData = webRequest(url, null, null, "GET", "application/json; charset=utf-8");
                        var file = JsonConvert.DeserializeObject<FileUpLoadString>(jsonData);

                        var fileByte = System.Convert.FromBase64String(file.File);

                        // Files land beside the running updater; WriteAllBytes replaces any
                        // existing file of that name.
                        string des_file = sDest + "\\" + m_FileName[i].ToString();
                        System.IO.File.WriteAllBytes(des_file, fileByte);

                        // Only reached when download, decode and write all succeed; any exception
                        // skips this file and the loop moves to the next one.
                        m_count++;
                        this.lbl_FileName.Text = "Update " + Convert.ToString(m_count) + " of " + Convert.ToString(this.m_FileName.Count) + ":  " + m_FileName[i].ToString();
                        this.progressBar_New.PerformStep();
                    }
                    catch (Exception)
                    {
                    }



                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;

                this.lbl_FileName.Text = "";
                this.btn_Update.Enabled = true;
            }
            catch (IOException ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;

                DevComponents.DotNetBar.MessageBoxEx.Show("Lỗi khi copy file main.\nLỗi:" + ex.Message, "Update");
                this.btn_Update.Enabled = true;
                return;
            }

            this.lbl_inforUpdate.Text = m_MessThanhCong;

        }

        private void Btn_RunApp_Click(object sender, EventArgs e)
        {
            // Application.Exit does not end this method, so Process.Start still runs after the
            // forms are told to close.
            this.Close();
            try
            {
                string link_md_file = Application.StartupPath;
                link_md_file = Path.Combine(link_md_file, "dalsaTec.exe");

                Application.Exit();
                Process.Start(link_md_file);
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lỗi: " + ex.Message, this.Text);
            }
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Order matters: the list must exist before downloading, and the download call is
        /// synchronous, so the launch happens only after every file has been attempted.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            CreateFileNameUpdate();
            Btn_Update_Click(sender, e);

            Btn_RunApp_Click(sender, e);
        }

        private void CreateFileNameUpdate()
        {
            m_FileName.Add("dalsaTec.exe");
            m_FileName.Add("Factory.dll");
            m_FileName.Add("dalsaTec.exe.config");
        }

        /// <summary>
        /// Sends an HTTP request and returns the whole response body as a string; a body is written
        /// only when pzData is non-empty, and the authorization value is sent as Basic credentials.
        /// </summary>
        private static string webRequest(string pzUrl, string pzData, string pzAuthorization, string pzMethod,
            string pzContentType)
        {
            var loRequest = (HttpWebRequest)WebRequest.Create(pzUrl);
            loRequest.ContentType = pzContentType;
            loRequest.Method = pzMethod;

            if (!string.IsNullOrEmpty(pzAuthorization)) loRequest.Headers.Add("Authorization", "Basic " + pzAuthorization);
            // An empty WebProxy has no address, so the request goes directly to the server.
            loRequest.Proxy = new WebProxy();

            if (!string.IsNullOrEmpty(pzData))
            {
                using (var loStreamWriter = new StreamWriter(loRequest.GetRequestStream()))
                {
                    string lcJson = pzData;
                    loStreamWriter.Write(lcJson);
                    loStreamWriter.Flush();
                    loStreamWriter.Close();
                }
            }

            // Installed before GetResponse so the HTTPS handshake uses this callback.
            InitiateSSLTrust();

            var loResponse = (HttpWebResponse)loRequest.GetResponse();
            string lcResult = string.Empty;

            using (var loSr = new StreamReader(loResponse.GetResponseStream()))
            {
                lcResult = loSr.ReadToEnd();
            }

            return lcResult;
        }

        /// <summary>
        /// Sets a process-wide certificate callback that accepts a server certificate only when the
        /// framework reports no SSL policy errors.
        /// </summary>
        private static void InitiateSSLTrust()
        {
            try
            {
                ServicePointManager.ServerCertificateValidationCallback =
                    new RemoteCertificateValidationCallback(
                        (sender, certificate, chain, sslPolicyErrors) =>
                        { return sslPolicyErrors == SslPolicyErrors.None; }
                    );
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shape of the server's JSON reply; only File, the Base64 file content, is read by the
        /// update loop.
        /// </summary>
        private class FileUpLoadString
        {
            public string fileName { get; set; }
            public string folderFile { get; set; }
            public string File { get; set; }
            public string MST { get; set; }
        }

        /// <summary>
        /// Turns a path into UTF-8 bytes and then Base64 text for use in the request URL.
        /// </summary>
        private static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the progress bar starts hidden and is shown only when an update begins.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar_New = new System.Windows.Forms.ProgressBar();
            this.lbl_inforUpdate = new DevComponents.DotNetBar.LabelX();
            this.lbl_FileName = new DevComponents.DotNetBar.LabelX();
            this.btn_RunApp = new DevComponents.DotNetBar.ButtonX();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btn_Update = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // progressBar_New
            // 
            this.progressBar_New.Location = new System.Drawing.Point(72, 45);
            this.progressBar_New.MarqueeAnimationSpeed = 50;
            this.progressBar_New.Name = "progressBar_New";
            this.progressBar_New.Size = new System.Drawing.Size(378, 23);
            this.progressBar_New.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_New.TabIndex = 13;
            this.progressBar_New.Visible = false;
            // 
            // lbl_inforUpdate
            // 
            this.lbl_inforUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lbl_inforUpdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_inforUpdate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_inforUpdate.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_inforUpdate.ForeColor = System.Drawing.Color.Red;
            this.lbl_inforUpdate.Location = new System.Drawing.Point(0, 0);
            this.lbl_inforUpdate.Name = "lbl_inforUpdate";
            this.lbl_inforUpdate.Size = new System.Drawing.Size(499, 39);
            this.lbl_inforUpdate.TabIndex = 14;
            this.lbl_inforUpdate.Text = "CẬP NHẬT PHIÊN BẢN MỚI";
            this.lbl_inforUpdate.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbl_FileName
            // 
            this.lbl_FileName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FileName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_FileName.Font = new System.Drawing.Font("Times New Roman", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FileName.Location = new System.Drawing.Point(72, 74);
            this.lbl_FileName.Name = "lbl_FileName";
            this.lbl_FileName.Size = new System.Drawing.Size(378, 18);
            this.lbl_FileName.TabIndex = 18;
            // 
            // btn_RunApp
            // 
            this.btn_RunApp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_RunApp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_RunApp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_RunApp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_RunApp.Location = new System.Drawing.Point(294, 106);
            this.btn_RunApp.Name = "btn_RunApp";
            this.btn_RunApp.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltM);
            this.btn_RunApp.Size = new System.Drawing.Size(156, 29);
            this.btn_RunApp.TabIndex = 17;
            this.btn_RunApp.Text = "&Mở chương trình";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.Location = new System.Drawing.Point(179, 106);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltC);
            this.btn_Cancel.Size = new System.Drawing.Size(81, 29);
            this.btn_Cancel.TabIndex = 16;
            this.btn_Cancel.Text = "&Close";
            // 
            // btn_Update
            // 
            this.btn_Update.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Update.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Update.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Update.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Update.Location = new System.Drawing.Point(65, 106);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltU);
            this.btn_Update.Size = new System.Drawing.Size(81, 29);
            this.btn_Update.TabIndex = 15;
            this.btn_Update.Text = "&Cập nhật";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 167);
            this.Controls.Add(this.lbl_FileName);
            this.Controls.Add(this.btn_RunApp);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.lbl_inforUpdate);
            this.Controls.Add(this.progressBar_New);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
    }
}
