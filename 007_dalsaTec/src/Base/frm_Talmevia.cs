/*
 * A maximized, borderless Office2007-style form that bundles integer and string code tables with
 * helpers that fill C1Combo controls, return DataSets or DataTables from data commands, and send
 * mail over SMTP. Lookup helpers use one of two patterns. Some pass a WHERE fragment and a column
 * list to a GetListDataSet call. Others build a DataEntity parameter list and name a stored
 * command. The table helpers return null, or leave the combo untouched, when no table comes back.
 * The only per-instance state is the LoaiPhieu, PK_UserID, PK_ID and FK_ID properties, which
 * callers set and read freely.
 */
#region USING
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using C1.Win.C1Input;
using C1.Win.C1List;
#endregion

namespace dalsaTec.Base
{
    public class frm_Talmevia : DevComponents.DotNetBar.Office2007Form
    {
		#region Global Varries
        /// <summary>
        /// Integer status codes used as filter values in queries; the three-argument
        /// Load_DataTable_Ngan_Tu writes KHOA and RONG into its WHERE text. The values are not
        /// contiguous, so code must compare against the named constant, never a range.
        /// </summary>
        public class TINH_TRANG
        {
            public const int KHOA = 2;
            public const int MO = 3;
            public const int THUE_TU = 25;
            public const int THUE_TU_Lock = 26;
            public const int TU_THIEN = 29;
            public const int XUONG_GIAT = 4;
            public const int DIEM_TU_GIAT = 5;
            public const int RONG = 10;
            public const int DO_GIAT = 11;
            public const int DO_NHAN = 12;
            public const int NGAN_CAO = 16;
            public const int NGAN_NHO = 17;
            public const int NGAN_THAP = 18;
            public const int TAI_TU = 20;
            public const int CHUYEN_VE = 21;
            public const int NHAN = 31;
            public const int GIAT = 32;
            public const int SAY = 33;
            public const int GAP = 34;
            public const int TRA = 35;
            public const int CHUYEN_DI = 40;
            public const int SACH = 41;
            public const int KHACH_NHAN = 42;
            public const int HANG = 52;
            public const int THUE_GIO = 60;
            public const int THUE_NGAY = 61;
            public const int THUE_TUAN = 62;
            public const int THUE_THANG = 63;

        }
        /// <summary>
        /// Role codes 0 through 5, one per constant, with Guest as 0.
        /// </summary>
        public class Role
        {
            public const int Guest = 0;
            public const int AdminTELVILIN = 1;
            public const int Admin = 2;
            public const int Sale = 3;
            public const int DAI_LY = 4;
            public const int SHIPER = 5;
        }
        public class KIEU_DT
        {
            public const int Mudule = 0;
            public const int Quan_Phuong = 1;
            public const int NGAN_HANG = 2;
            public const int MENH_GIA = 3;
            public const int HINH_ANH = 4;
        }
        public class GiatAZ
        {
            public const int Admin = 10;
            public const int Giat = 11;
            public const int GuiDo = 12;
            public const int ShipDi = 13;
            public const int ShipVe = 14;
            public const int ShipNgoai = 15;
        }
        /// <summary>
        /// IS_One and IS_All are 1 and 0. SENT_DATE is a .NET custom format string: 24-hour time
        /// first, then day/month/year.
        /// </summary>
        public class Notification
        {
            public const int IS_One = 1;
            public const int IS_All = 0;
            public const string BUSSINESS_SYSTEM = "SYSTEM";
            public const string BUSSINESS_ORDER = "ORDER";
            public const string BUSSINESS_PAY = "PAY";
            public const string BUSSINESS_PROMOTION = "PROMOTION";
            public const string SENT_DATE = "HH:mm:ss dd/MM/yyyy";
            public const string TYPE_HTML = "HTML";
            public const string TYPE_TEXT = "TEXT";
        }
        /// <summary>
        /// Sender address, credential, port and host read only by Client_SendMail.
        /// </summary>
        public const string _Email = "contact@mailer.example";
        public const string _PassWordEmail = "YOUR_EMAIL_PASSWORD";
        public const int _Port = 25;
        public const string _SMTP = "smtp.mailer.example";
        /// <summary>
        /// Doubles as the success code returned by Client_SendMail and as the TOP row cap (100) in
        /// the two-argument Load_DataTable_Ngan_Tu.
        /// </summary>
        public const int COMMIT = 100;
        /// <summary>
        /// Disposed in Dispose; InitializeComponent adds no components, so it stays null unless a
        /// subclass fills it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public int LoaiPhieu { get; set; }
        public int PK_UserID { get; set; }
        private string _DataID;
        private string _DataDetailID;
        /// <summary>
        /// PK_ID and FK_ID are plain wrappers over the two backing fields, with no validation or
        /// change notification.
        /// </summary>
        public string PK_ID { get { return _DataID; } set { _DataID = value; } }
        public string FK_ID { get { return _DataDetailID; } set { _DataDetailID = value; } }

        public frm_Talmevia()
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(194, 217, 247); 
        }

        /// <summary>
        /// Binds the group list with a leading placeholder row. The WHERE fragment adds no real
        /// filter (1=1) and only orders by PK_NhomID. The inserted row gets text "Chọn" and a null
        /// PK_NhomID. With SelectedIndex 0, the combo shows the placeholder and its value is DBNull
        /// until the user picks a real group.
        /// </summary>
        public void load_data_2_Nhom(C1Combo i_Combo)
        {
            string v_Where = " and 1=1 order by PK_NhomID";
            System.Data.DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.NhomSmd.GetListDataSet(v_Where, "PK_NhomID,TenNhom");
            if (_DataSet == null || _DataSet.Tables.Count == 0) return;
            System.Data.DataRow _Row = _DataSet.Tables[0].NewRow();
            _Row["TenNhom"] = "Chọn";
            // Inserting at index 0 before binding keeps the placeholder first, ahead of the
            // ordered rows.
            _DataSet.Tables[0].Rows.InsertAt(_Row, 0);

            i_Combo.DataSource = _DataSet.Tables[0];
            i_Combo.DisplayMember = "TenNhom";
            i_Combo.ValueMember = "PK_NhomID";

            // Hiding the key column leaves only TenNhom visible; 330 of the 350-pixel dropdown
            // goes to that column.
            i_Combo.Splits[0].DisplayColumns["PK_NhomID"].Visible = false;
            i_Combo.Splits[0].DisplayColumns["TenNhom"].Width = 330;
            i_Combo.DropDownWidth = 350;
            i_Combo.SelectedIndex = 0;
        }

        /// <summary>
        /// Sends Cod as a string parameter and Loai as an Int32 parameter named LoaiID to the
        /// "Load_DMS" command. The DataSet is returned unchecked, so callers must handle null or no
        /// tables.
        /// </summary>
        public System.Data.DataSet LOAD_DATA(string Cod, int Loai)
        {
            TALVONIADataService.DataEngine.DataEntity v_DataEntity = new TALVONIADataService.DataEngine.DataEntity();
            v_DataEntity.Add(new TALVONIADataService.DataEngine.Entity("Cod", System.Data.DbType.String, Cod));
            v_DataEntity.Add(new TALVONIADataService.DataEngine.Entity("LoaiID", System.Data.DbType.Int32, Loai));
            System.Data.DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(v_DataEntity, "Load_DMS");
            return _DataSet;
        }
        /// <summary>
        /// Same parameter shape as LOAD_DATA, but it runs "DelByID" and passes ExecuteObj's integer
        /// result straight back.
        /// </summary>
        public int DELETE_BYID(string ID, int Loai)
        {
            var v_DataEntity = new TALVONIADataService.DataEngine.DataEntity();
            v_DataEntity.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID));
            v_DataEntity.Add(new TALVONIADataService.DataEngine.Entity("LoaiID", System.Data.DbType.Int32, Loai));
            return IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(v_DataEntity, "DelByID");
        }

        /// <summary>
        /// v_Cod is passed through as the query fragment. PK_ID serves as both display text and
        /// value, while Ten1 appears only as a dropdown column. Widths of 60 and 150 fit inside the
        /// 230-pixel dropdown.
        /// </summary>
        public void Bind_data_cbo_TinhTrang(string v_Cod, C1Combo i_Cob)
        {
            string v_Colnames = "PK_ID,Ten1";
            System.Data.DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.TSTCmd.GetListDataSet(v_Cod, v_Colnames);
            if (_DataSet == null || _DataSet.Tables.Count == 0) return;

            i_Cob.DataSource = _DataSet.Tables[0];
            i_Cob.DisplayMember = "PK_ID";
            i_Cob.ValueMember = "PK_ID";

            i_Cob.Splits[0].DisplayColumns["PK_ID"].Width = 60;
            i_Cob.Splits[0].DisplayColumns["Ten1"].Width = 150;
            i_Cob.DropDownWidth = 230;
        }
        /// <summary>
        /// Shows MaHang in the box and binds PK_ID as value. Only MaHang (80) and TenHang (200)
        /// stay visible in the 300-pixel dropdown; the other five selected columns remain in the
        /// bound table for callers to read.
        /// </summary>
        public void Bind_data_cbo_MatHang(string i_Cod, C1Combo i_cob)
        {
            string v_Colnames = "PK_ID,MaThe,MaHang,TenHang,DVT,GiaBan,Loai";
            System.Data.DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.MatHangcmd.GetListDataSet(i_Cod, v_Colnames);
            if (_DataSet == null || _DataSet.Tables.Count == 0) return;
            i_cob.DataSource = _DataSet.Tables[0];
            i_cob.DisplayMember = "MaHang";
            i_cob.ValueMember = "PK_ID";
            i_cob.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            i_cob.Splits[0].DisplayColumns["MaThe"].Visible = false;
            i_cob.Splits[0].DisplayColumns["DVT"].Visible = false;
            i_cob.Splits[0].DisplayColumns["GiaBan"].Visible = false;
            i_cob.Splits[0].DisplayColumns["MaHang"].Width = 80;
            i_cob.Splits[0].DisplayColumns["TenHang"].Width = 200;
            i_cob.Splits[0].DisplayColumns["Loai"].Visible = false;
            i_cob.DropDownWidth = 300;
        }
        /// <summary>
        /// Fixed ids 15 to 18. Of these, 16, 17 and 18 match NGAN_CAO, NGAN_NHO and NGAN_THAP in
        /// TINH_TRANG, and 15 has no constant there. Returns null when no table comes back.
        /// </summary>
        public System.Data.DataTable Load_DataTable_Kich_Thuoc_Tu()
        {
            string v_Where = " and PK_ID in (15,16,17,18)  order by PK_ID";
            string v_selectfield = "PK_ID,Ten1,PhiGui,PhiNhan,Zalo";
            System.Data.DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.TSTCmd.GetListDataSet(v_Where, v_selectfield);
            if (_DataSet == null || _DataSet.Tables.Count == 0) return null;
            else
                return _DataSet.Tables[0];
        }
        /// <summary>
        /// Two-argument overload: filters by point and size only and caps rows at COMMIT. Null
        /// arguments become empty strings. Single quotes are doubled so each value stays inside its
        /// SQL literal, so O'Neil becomes O''Neil. The select text reads " top  100
        /// PK_ID,MaNgan,NoiDung".
        /// </summary>
        public System.Data.DataTable Load_DataTable_Ngan_Tu(string KichThuoc, string Diem)
        {
            int Records = COMMIT;

            string Where = " and FK_DiemID='" + (Diem ?? "").Replace("'", "''") + "' and LoaiNgan='" + (KichThuoc ?? "").Replace("'", "''") + "' order by MaNgan";
            string Selectfield = " top  " + Records.ToString() + " PK_ID,MaNgan,NoiDung";

            System.Data.DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.Diem_nganCmd.GetListDataSet(Where, Selectfield);
            if (_DataSet == null || _DataSet.Tables.Count == 0) return null;
            else
                return _DataSet.Tables[0];
        }

        /// <summary>
        /// Differs from LOAD_DATA in the parameter name ("Loai" rather than "LoaiID") and the
        /// command run ("sv_GetList"). The result is again returned unchecked.
        /// </summary>
        public System.Data.DataSet LOAD_DATA_WEB(string Cod, int Loai)
        {
            TALVONIADataService.DataEngine.DataEntity v_DataEntity = new TALVONIADataService.DataEngine.DataEntity();
            v_DataEntity.Add(new TALVONIADataService.DataEngine.Entity("Cod", System.Data.DbType.String, Cod));
            v_DataEntity.Add(new TALVONIADataService.DataEngine.Entity("Loai", System.Data.DbType.Int32, Loai));
            System.Data.DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(v_DataEntity, "sv_GetList");
            return _DataSet;
        }

        /// <summary>
        /// Adds Khoa and TinhTrang filters written as quoted text, '2' and '10', taken from
        /// TINH_TRANG.KHOA and RONG. TotalRecord sets the TOP cap, so 5 yields " top  5
        /// PK_ID,MaNgan,NoiDung".
        /// </summary>
        public System.Data.DataTable Load_DataTable_Ngan_Tu(string KichThuoc, string Diem, int TotalRecord)
        {

            string Where = " and FK_DiemID='" + (Diem ?? "").Replace("'", "''") + "' and Khoa='" + TINH_TRANG.KHOA.ToString() + "' and TinhTrang='" + TINH_TRANG.RONG.ToString() + "' and LoaiNgan='" + (KichThuoc ?? "").Replace("'", "''") + "' order by MaNgan";
            string Selectfield = " top  " + TotalRecord.ToString() + " PK_ID,MaNgan,NoiDung";

            System.Data.DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.Diem_nganCmd.GetListDataSet(Where, Selectfield);
            if (_DataSet == null || _DataSet.Tables.Count == 0) return null;
            else
                return _DataSet.Tables[0];
        }

        /// <summary>
        /// Returns COMMIT (100) when Send completes and -10 after any exception, with no detail
        /// passed on. A null address list or any rejected address also ends at -10.
        /// </summary>
        public int Client_SendMail(string i_ToMail, string i_Title, string i_body)
        {
            try
            {
                System.Net.Mail.MailMessage _mailMessage = new System.Net.Mail.MailMessage();
                System.Net.Mail.SmtpClient _smtpClient = new System.Net.Mail.SmtpClient();
                _mailMessage.From = new System.Net.Mail.MailAddress(_Email);
                // Add receptions
                string _camDungs = i_ToMail;
                _mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                // Every address goes to Bcc, none to To. "a@x; b@y" yields two trimmed entries. A
                // trailing ';' gives an empty entry that Add rejects, so the whole call returns
                // -10.
                for (int i = 0; i < _camDungs.Split(';').Length; i++)
                {
                    _mailMessage.Bcc.Add(_camDungs.Split(';')[i].Trim());
                }
                _mailMessage.Subject = i_Title;
                _mailMessage.IsBodyHtml = true;
                _mailMessage.Body = i_body;

                _smtpClient.Port = Convert.ToInt32(_Port);
                _smtpClient.Host = _SMTP;
                _smtpClient.EnableSsl = false;
                // Gets the client after host, port and SSL are set, and before credentials and the
                // delivery method are assigned.
                dalsaTec.AppCode.CreateRequest.ToSmtpHost(_smtpClient);
                _smtpClient.UseDefaultCredentials = false;
                _smtpClient.Credentials = new System.Net.NetworkCredential(_Email, _PassWordEmail);
                _smtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                _smtpClient.Send(_mailMessage);
                return COMMIT;
            }
            catch
            {
            }
            // Reached only through the catch block.
            return -10;
        }
        #endregion

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates no child controls. It only sets size, scaling, double buffering, border and
        /// start state.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 733);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_Talmevia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_Talmevia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

    }
}
