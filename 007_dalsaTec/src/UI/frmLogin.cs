using System;
using System.Windows.Forms;
using IDE_Web.AppCode;
using TALVONIA.KEEP.ETL.DMS;

namespace dalsaTec.UI
{
    /// <summary>
    /// Login by phone or e-mail and password, checked against the account's salted password. As the
    /// station login (true) it sets CmdKEEPS.et_DiemLogin to the account's station and et_TSTCLogin to
    /// the contact row the kiosk shows, signing in by itself with the account saved in sys.config
    /// (lg_URS/lg_PW, Base64); otherwise it sets CmdKEEPS.et_UserLogin. Closing it without a login
    /// leaves them unset.
    /// </summary>
    public partial class frmLogin : DevComponents.DotNetBar.Office2007Form
    {
        private readonly bool _station;

        public frmLogin(bool station)
        {
            InitializeComponent();
            _station = station;
            Load += new EventHandler(frmLogin_Load);
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            if (!_station) return;
            AppConfig config = new AppConfig();
            string user = config.GetValue_Style("lg_URS"), password = config.GetValue_Style("lg_PW");
            // A missing key reads as AppConfig's default "Blue": no saved account, empty fields.
            if (user == "Blue" || password == "Blue") return;
            try
            {
                txt_User.Value = AppCode.CreateRequest.Base64Decode(user);
                txt_PassWord.Value = AppCode.CreateRequest.Base64Decode(password);
            }
            catch
            {
                // A missing or unreadable saved account leaves the fields for the operator.
                return;
            }
            if (LogIn(txt_User.Text.Trim(), txt_PassWord.Text))
                BeginInvoke(new MethodInvoker(Close));
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_User.Text.Trim().Length == 0 || txt_PassWord.Text.Length == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Nhập điện thoại (hoặc email) và mật khẩu!", "Đăng nhập");
                return;
            }
            if (LogIn(txt_User.Text.Trim(), txt_PassWord.Text))
                Close();
            else
                DevComponents.DotNetBar.MessageBoxEx.Show("Tài khoản hoặc mật khẩu không đúng!", "Đăng nhập");
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Signs the account in; false when it is unknown, the password is wrong or it has no station.</summary>
        public bool LogIn(string user, string password)
        {
            string safe = user.Replace("'", "''");
            TALVONIADataService.DataEngine.DataEntity data = CmdKEEPS.NhanViencmd.GetByAcc("DienThoai='" + safe + "' or Email='" + safe + "'", null);
            if (data == null) return false;
            ETL_NhanVien account = new ETL_NhanVien { Data = data };
            if (!TALVONIA.Security.Security.Check(password, account.SetMatKhau, account.MatKhau)) return false;
            if (!_station)
            {
                CmdKEEPS.et_UserLogin = account;
                return true;
            }
            TALVONIADataService.DataEngine.DataEntity diem = CmdKEEPS.Diemcmd.GetByID(account.FK_DienID, null);
            if (diem == null) return false;
            CmdKEEPS.et_DiemLogin = new ETL_Diem { Data = diem };
            TALVONIADataService.DataEngine.DataEntity lienHe = CmdKEEPS.TSTCmd.GetByAcc("LoaiID=0 order by PK_ID", null);
            if (lienHe != null) CmdKEEPS.et_TSTCLogin = new ETL_TSTC { Data = lienHe };
            return true;
        }
    }
}
