/*
 * Gives the whole application one shared instance of each business-logic object and of the
 * entities that describe the logged-in session, reached through static properties rather than
 * created by each caller. All of them are built by static field initializers, which run together
 * no later than the first access to any of these fields. An exception from any constructor
 * therefore makes CmdKEEPS unusable through a TypeInitializationException. Most properties have
 * setters that swap the shared instance for every caller, and this class does no locking around
 * them.
 */
using System;
using System.Windows.Forms;

using TALVONIA.KEEP.ETL.DMS;
using TALVONIA.KEEP.BLL.DMS;
using TALVONIA.BLL.DMS;
using TALVONIA.ETL.DMS;

namespace IDE_Web.AppCode
{
    public static class CmdKEEPS
    {
        /// <summary>
        /// Because this is a const, code in other assemblies keeps its own copy of this text until
        /// it is rebuilt.
        /// </summary>
        public const string Url = @"http://www.service.example/KeppJSon/Service.svc/";
        /// <summary>
        /// A public mutable static that any caller can change for the whole process; it starts as
        /// false.
        /// </summary>
        public static bool admin = false; 

        /// <summary>
        /// Kinds of business record that ZCopy_NghiepVu copies (its LoaiID).
        /// </summary>
        public class ObjLoaiHD
        {
            public enum LoaiHD
            {
                // A deposit record copied when more goods go into the same compartment.
                _emCoDocPhieu = 1
            }
        }

        /// <summary>
        /// Each field and property pair below holds one instance. Assigning through a setter
        /// replaces the instance for every later caller, not only for the one that assigns.
        /// </summary>
        private static BLL_TUTHIEN cmdTU_THIEN = new TALVONIA.KEEP.BLL.DMS.BLL_TUTHIEN();
        public static BLL_TUTHIEN TUTHIENCmd
        {
            get { return CmdKEEPS.cmdTU_THIEN; }
            set { CmdKEEPS.cmdTU_THIEN = value; }
        }
        private static BLL_ThueTu cmdThue_Tu = new BLL_ThueTu();
        public static BLL_ThueTu THUE_TUCmd
        {
            get { return CmdKEEPS.cmdThue_Tu; }
            set { CmdKEEPS.cmdThue_Tu = value; }
        }
        private static BLL_LAYDOSHIP cmdLayDoShip = new BLL_LAYDOSHIP();
        public static BLL_LAYDOSHIP LayDoShipCmd {
            get { return cmdLayDoShip; }
            set { cmdLayDoShip = value; }
        }
        private static BLL_SHIP cmdShip = new BLL_SHIP();
        public static BLL_SHIP SHIPCmd
        {
            get { return cmdShip; }
            set { cmdShip = value; }
        }
        private static BLL_GuiDo cmdGuiDo = new BLL_GuiDo();
        public static BLL_GuiDo GuiDoCmd {
            get { return cmdGuiDo; }
            set { cmdGuiDo = value; }
        }
        private static BLL_Diem_Ngan cmdDiem_Ngan = new BLL_Diem_Ngan();
        public static BLL_Diem_Ngan Diem_nganCmd {
            get { return cmdDiem_Ngan; }
            set { cmdDiem_Ngan = value; }
        }
        private static TALVONIA.KEEP.BLL.DMS.BLL_THUE cmdThue = new BLL_THUE();
        public static TALVONIA.KEEP.BLL.DMS.BLL_THUE ThueGuicmd {
            get { return cmdThue; }
            set { cmdThue = value; }
        }
        private static BLL_Diem_PS cmdDiem_PS = new BLL_Diem_PS();
        public static BLL_Diem_PS Diem_PScmd {
            get { return cmdDiem_PS; }
            set { cmdDiem_PS = value; }
        }
        private static BLL_GiatCT cmdGiatCT = new BLL_GiatCT();
        public static BLL_GiatCT GiatCTcmd {
            get { return cmdGiatCT; }
            set { cmdGiatCT = value; }
        }
        private static BLL_Giat cmdGiat = new BLL_Giat();
        public static BLL_Giat Giatcmd {
            get { return cmdGiat; }
            set { cmdGiat = value; }
        }
        private static BLL_May cmdMay = new BLL_May();
        public static BLL_May Maycmd {
            get { return cmdMay; }
            set { cmdMay = value; }
        }
        private static BLL_Diem cmdDiem = new BLL_Diem();
        public static BLL_Diem Diemcmd {
            get { return cmdDiem; }
            set { cmdDiem = value; }
        }
        private static BLL_MatHang cmdMatHang = new TALVONIA.KEEP.BLL.DMS.BLL_MatHang();
        public static BLL_MatHang MatHangcmd
        {
            get { return cmdMatHang; }
            set { cmdMatHang = value; }
        }

        private static BLL_THPSDL cmdTHPSDL = new TALVONIA.KEEP.BLL.DMS.BLL_THPSDL();
        public static BLL_THPSDL THPSDLcmd
        {
            get { return cmdTHPSDL; }
            set { cmdTHPSDL = value; }
        }
        private static BLL_GRP_THPS cmdGRP_THPS = new TALVONIA.KEEP.BLL.DMS.BLL_GRP_THPS();
        public static BLL_GRP_THPS GRP_THPScmd
        {
            get { return cmdGRP_THPS; }
            set { cmdGRP_THPS = value; }
        }

        private static BLL_NhanVien cmdNhanVien = new BLL_NhanVien();
        public static BLL_NhanVien NhanViencmd
        {
            get { return cmdNhanVien; }
            set { cmdNhanVien = value; }
        }

        private static BLL_VeXe cmdVeXe = new TALVONIA.KEEP.BLL.DMS.BLL_VeXe();
        /// <summary>
        /// From here through ObjRoles the properties are get-only, so these instances can be
        /// replaced only from inside this class.
        /// </summary>
        public static BLL_VeXe VeXecmd
        {
            get
            {
                return CmdKEEPS.cmdVeXe;
            }
        }

        private static BLL_DoiTuong cmdDoiTuong = new TALVONIA.KEEP.BLL.DMS.BLL_DoiTuong();
        public static BLL_DoiTuong DoiTuongSmd
        {
            get
            {
                return CmdKEEPS.cmdDoiTuong;
            }
        }

        private static BLL_NhomS cmdNhom = new BLL_NhomS();
        public static BLL_NhomS NhomSmd
        {
            get
            {
                return CmdKEEPS.cmdNhom;
            }
        }

        private static BLL_TSTC cmdTSTC = new BLL_TSTC();
        public static BLL_TSTC TSTCmd
        {
            get
            {
                return CmdKEEPS.cmdTSTC;
            }
        }

        #region Common Command
        private static TALVONIA.BLL.DMS.BLL_Cmd _objCmd = new BLL_Cmd();
        public static BLL_Cmd ObjCmd
        {
            get
            {
                return CmdKEEPS._objCmd;
            }
        }

        private static BLL_Users _ObjUsers = new BLL_Users();
        public static BLL_Users ObjUsers
        {
            get
            {
                return CmdKEEPS._ObjUsers;
            }
        }

        private static BLL_Roles _ObjRoles = new BLL_Roles();
        public static BLL_Roles ObjRoles
        {
            get
            {
                return CmdKEEPS._ObjRoles;
            }
        }
        #endregion
        /// <summary>
        /// The et_ properties hold the login-session records. Each starts as a freshly constructed
        /// entity, and any caller can replace it through its setter, which changes it for the whole
        /// process.
        /// </summary>
        private static ETL_Diem _et_DiemLogin = new TALVONIA.KEEP.ETL.DMS.ETL_Diem();
        public static ETL_Diem et_DiemLogin
        {
            get { return CmdKEEPS._et_DiemLogin; }
            set { CmdKEEPS._et_DiemLogin = value; }
        }
        private static ETL_TSTC _et_TSTCLogin = new TALVONIA.KEEP.ETL.DMS.ETL_TSTC();
        public static ETL_TSTC et_TSTCLogin
        {
            get { return CmdKEEPS._et_TSTCLogin; }
            set { CmdKEEPS._et_TSTCLogin = value; }
        }
        private static ETL_NhanVien _et_UserLogin = new TALVONIA.KEEP.ETL.DMS.ETL_NhanVien();
        public static ETL_NhanVien et_UserLogin
        {
            get { return CmdKEEPS._et_UserLogin; }
            set { CmdKEEPS._et_UserLogin = value; }
        }
        private static EntityRoles _et_RolesLogin = new EntityRoles();
        public static EntityRoles et_RolesLogin
        {
            get { return CmdKEEPS._et_RolesLogin; }
            set { CmdKEEPS._et_RolesLogin = value; }
        }

        /// <summary>
        /// Returns the same fixed GUID text on every call and does not consult et_UserLogin or any
        /// other login state held here.
        /// </summary>
        public static string GetUserID()
        {
            return "ba064c41-1093-496e-9a30-b7c9263fc889";
        }

        /// <summary>
        /// Returns false and shows an error box when the date is later than the local clock; an
        /// equal or earlier date returns true with no message. The comparison uses ticks only, so a
        /// UTC value is compared as if it were local time, and a value one second ahead already
        /// fails. The method does not change the date itself, so callers must act on the false
        /// result.
        /// </summary>
        public static bool CheckTime( DateTime _DateTime)
        {
            if (_DateTime > DateTime.Now)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Không được chọn ngày sau ngày hệ thống! Hệ thống sẽ tự cập nhật ngày hiện tại", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;

                
        }
        /// <summary>
        /// One settings object shared by the process, replaceable through et_PortThietBi.
        /// </summary>
        private static PortThietBi _PortThietBi = new PortThietBi();
        public static PortThietBi et_PortThietBi
        {
            get { return _PortThietBi; }
            set { _PortThietBi = value; }
        }
    }
    /// <summary>
    /// Plain holder of four strings, an int, a decimal and a bool. It runs no logic and checks
    /// nothing, so every assigned value is kept as given.
    /// </summary>
    public class PortThietBi
    {
        private string _ComBox;
        public string ComLock { get; set; }
        public string LockVersion { get; set; }
        public string ComBox
        {
            get { return _ComBox; }
            set { _ComBox = value; }
        }
        private int _SoLuongTien;
        public int SoLuongTien
        {
            get { return _SoLuongTien; }
            set { _SoLuongTien = value; }
        }

        public string ComBarCode { get; set; }
        public decimal HourDayBiiling { get; set; }
        public bool Shipping { get; set; }
    }
}
