/*
 * Builds the main ribbon window: it restores the ribbon color from a stored "fColor" setting, lets
 * the user switch to a predefined scheme or a custom tint and writes that choice back, and limits
 * the ribbon to the groups granted to the logged-in user. The color picker handlers share
 * m_ColorSelected and m_BaseColorScheme. Opening the picker captures the base scheme, hovering
 * previews a tint over it, choosing a color marks it as kept, and closing without a choice
 * restores the base. SetLogIn hides the contents of every ribbon panel, reads the user's module
 * codes with a query on T_Module and T_ModuleUser, and passes them to ShowGrantedBars.
 * ShowGrantedBars shows only the bars whose names match a code, together with the tabs that hold
 * them.
 */
using System;
using dalsaTec.UI;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using TALVONIA.Security;

namespace KEEPING.UI
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region Private variables
        // This block of code is used to adjust the color scheme
        bool m_ColorSelected = false;
        /// <summary>
        /// Scheme that custom tints are applied over and that a closed picker falls back to. It
        /// stays Blue until the picker is first opened, so the constructor tints a stored custom
        /// color over Blue.
        /// </summary>
        eOffice2007ColorScheme m_BaseColorScheme = eOffice2007ColorScheme.Blue; // default to blue color scheme
        public const string _RHM = "RHM";
        #endregion

        private Command AppCmdStyle;
        private GalleryContainer galleryContainer1;
        private LabelItem labelItem1;
        private ButtonItem buttonChangeStyle;
        private ButtonItem buttonStyleOffice2007Blue;
        private ButtonItem buttonStyleOffice2007Black;
        private ButtonItem buttonStyleOffice2007Silver;
        private RibbonTabItem ribbonTabItem5;
        private RibbonControl ribbonControl1;
        private RibbonPanel rip_DanhMuc;
        private RibbonBar DMC2MatHangCmd;
        private ButtonItem C2DMMatHang;
        private RibbonPanel rip_QLKho;
        private RibbonTabItem DANHMUC;
        private RibbonTabItem QUANLYKHO;
        /// <summary>
        /// The constructor checks buttonItem25, buttonItem27 and buttonItem28 for a stored Blue,
        /// Black or Silver scheme. buttonItem26 is not touched in this code.
        /// </summary>
        private ButtonItem buttonItem25;
        private ButtonItem buttonItem26;
        private ButtonItem buttonItem27;
        private ButtonItem buttonItem28;
        /// <summary>
        /// The constructor checks this picker when the stored color is not one of the three scheme
        /// names. Its three handlers below share m_ColorSelected and m_BaseColorScheme.
        /// </summary>
        private ColorPickerDropDown colorPickerDropDown;
        private Office2007StartButton office2007StartButton1;
        private ItemContainer itemContainer1;
        private ItemContainer itemContainer2;
        private ItemContainer itemContainer3;
        private ButtonItem cmdLog2;
        private ButtonItem cmdExit2;
        private ButtonItem cmdExit;
        private QatCustomizeItem qatCustomizeItem1;
        private RibbonPanel rip_DLBanDau;
        private RibbonPanel rip_NVKeToan;
        private RibbonBar QLKC2ChuyenKhoCmd;
        private ButtonItem C2QLKPChuyenKho;
        private RibbonBar QLKC2XuatSanXuatCmd;
        private ButtonItem C2QLKPNhapLai;
        private RibbonBar QLKC2XuatBanCmd;
        private ButtonItem C2QLKPXuatBan;
        private RibbonBar QLKC2PhieuNhapCmd;
        private ButtonItem C2QLKPNhapKho;
        private RibbonTabItem NGHIEPVUKETOAN;
        private RibbonTabItem DULIEUBANDAU;
        private RibbonBar DLDC2DauNamMHCmd;
        private ButtonItem C2DLBDKhoHH;
        private RibbonBar DLDC2DauNamTKCmd;
        private ButtonItem C2DLDNTaiKhoan;
        private RibbonBar NVKTC2PhieuChiCmd;
        private ButtonItem C2QLPhieuChi;
        private RibbonBar NVKTC2PhieuThuCmd;
        private ButtonItem C2QLPhieuThu;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TabStrip tabStrip1;
        private RibbonPanel rip_InBaoCao;
        private RibbonTabItem INBAOCAO;
        private Bar bar1;
        private LabelX lbl_Time;
        private System.Windows.Forms.Timer timer1;
        private ButtonItem cmdLogOut;
        private ToolTip toolTip1;
        private ButtonItem M1TTAZSoft;
        private ButtonItem M1DanhMuc;
        private ButtonItem DMC2MatHang;
        private ButtonItem DMC2DoiTuongHT;
        private ButtonItem DMC2TaiKhoan;
        private ButtonItem M1QLKho;
        private ButtonItem QLKC2PhieuNhap;
        private ButtonItem QLKC2XuatBan;
        private ButtonItem QLKC2NhapLai;
        private ButtonItem QLKC2ChuyenKho;
        private ButtonItem M1QLTien;
        private ButtonItem QTC2AZ;
        private ButtonItem DMC2DoiTuong;
        private ButtonItem M1DuLieuBanDau;
        private ButtonItem DLDC2DauNamMH;
        private ButtonItem DLDC2DauNamTK;
        private ButtonItem M1BC;
        private ButtonItem M1QuanTri;
        private ButtonItem BCC2KeToan;
        private ButtonItem QTC2NguoiDung;
        private ButtonItem QTC2TTCaNhan;
        private ButtonItem M1HuongDan;
        public HelpProvider helpProvider1;
        private ButtonItem TROGIUP;
        private RibbonBar BCC2KhoHangCmd;
        private ButtonItem C2BCKhoHang;
        private RibbonBar BCC2KeToanCmd;
        private ButtonItem C2BCKeToan;
        private ButtonItem BCC2KhoHang;
        private RibbonBar DMC2DoiTuongCmd;
        private ButtonItem C2DMKDoiTuong;
        private RibbonBar DMC2TaiKhoanCmd;
        private ButtonItem buttonItem1;
        private RibbonBar DMC2DoiTuongHTCmd;
        private ButtonItem Cmd_DTHT;
        private RibbonBar NVKTC2ChungTuCmd;
        private ButtonItem Cmd_CTKT;
        private RibbonBar DMC2TraCuuCmd;
        private ButtonItem buttonItem2;
        private RibbonBar QLKC2NLSanXuatCmd;
        private ButtonItem buttonItem3;
        private RibbonBar QLKC2XuathuyCmd;
        private ButtonItem C2QLKPXuatHuy;
        private RibbonBar QLKC2ChuyenPhePhamCmd;
        private ButtonItem C2QLKPChuyenPP;
        private RibbonBar QLKC2NhapLaiCmd;
        private ButtonItem C2QLKPNL;
        private RibbonPanel rip_QuanTri;
        private RibbonBar QTC2AZCmd;
        private ButtonItem buttonItem9;
        private RibbonBar QTC2TTCaNhanCmd;
        private ButtonItem buttonItem6;
        private RibbonBar QTC2NguoiDungCmd;
        private ButtonItem buttonItem5;
        private RibbonTabItem QUANTRI;
        private RibbonPanel rip_GiaVon;
        private RibbonTabItem GIAVON;
        private RibbonBar CHTC2XuatSanXuatCmd;
        private ButtonItem buttonItem7;
        private RibbonBar CHTC2NhapLaiTuSanXuatCmd;
        private ButtonItem NhapLaiTuSanXuatCmd;
        private RibbonPanel ribbonPanel1;
        private RibbonTabItem KETCHUYEN;
        private RibbonBar KCC2DinhNghiaCmd;
        private ButtonItem btnDNKetChuyen;
        private RibbonBar CHTC2XuatNoiBoCmd;
        private ButtonItem XuatNoiBoCmd;
        private RibbonBar KCC2KetChuyenCmd;
        private ButtonItem btnKetChuyenHT;
        private RibbonBar CHTC2NhapNoiBoCmd;
        private ButtonItem NhapNoiBoCmd;
        private RibbonBar QLKC2NhapTPCmd;
        private ButtonItem buttonItem13;
        private RibbonBar NVKTC2CTNgoaiBangCmd;
        private ButtonItem btnCTPSTKNB;
        private RibbonBar DMC2TaiKhoanBCCmd;
        private ButtonItem buttonItem20;
        private RibbonBar NVKTC2HDBanCmd;
        private ButtonItem btnHDBan;
        private RibbonBar NVKTC2HDMuaCmd;
        private ButtonItem btnHDMua;
        private RibbonBar NVKTC2UNCCmd;
        private ButtonItem btnUNChi;
        private ButtonItem DMC2TraCuu;
        private ButtonItem DMC2TaiKhoanBC;
        private ButtonItem QLKC2Xuathuy;
        private ButtonItem QLKC2XuatSanXuat;
        private ButtonItem QLKC2ChuyenPhePham;
        private ButtonItem QLKC2BanPhePham;
        private ButtonItem QLKC2NhapTP;
        private ButtonItem NVKTC2PhieuThu;
        private ButtonItem QLKC2NLSanXuat;
        private ButtonItem NVKTC2PhieuChi;
        private ButtonItem NVKTC2ChungTu;
        private ButtonItem NVKTC2PhanBo;
        private ButtonItem NVKTC2GiaThanh;
        private ButtonItem NVKTC2UNC;
        private ButtonItem NVKTC2HDMua;
        private ButtonItem NVKTC2HDBan;
        private ButtonItem NVKTC2DMSoDuTKNB;
        private ButtonItem NVKTC2CTNgoaiBang;
        private ButtonItem buttonItem22;
        private ButtonItem buttonItem23;
        private ButtonItem buttonItem24;
        private ButtonItem M1KetChuyen;
        private ButtonItem M1GiaVon;
        private ButtonItem KCC2DinhNghia;
        private ButtonItem KCC2KetChuyen;
        private ButtonItem GVC2XuatSanXuat;
        private ButtonItem GVC2ChuyenPhePham;
        private ButtonItem GVC2XuatBanPP;
        private ButtonItem GVC2BanHang;
        private ButtonItem GVC2NhapThanhPham;
        private RibbonBar DMC2TNhomHangCmd;
        private ButtonItem buttonItem21;
        private ButtonItem DMC2NhomHang;
        private RibbonBar DMC2KhoanMucCmd;
        private ButtonItem buttonItem29;
        private RibbonBar QLKC2XuatNoiBoCmd;
        private ButtonItem buttonItem31;
        private RibbonBar QLKC2NhapNoiBoCmd;
        private ButtonItem buttonItem30;
        private RibbonBar ribbonBar1;
        private ButtonItem btnGroup;
        private RibbonBar DLDC2DauNamTKNBCmd;
        private ButtonItem buttonItem4;
        private RibbonBar NVKTC2DMSoDuTKNBCmd;
        private ButtonItem NVKTC2TKNgoaiBangCmd;
        private RibbonBar CHTC2XuatTraCmd;
        private ButtonItem buttonItem10;
        private RibbonBar CHTC2NhapMuaCmd;
        private ButtonItem buttonItem8;
        private RibbonBar CHTC2XuatBanCmd;
        private ButtonItem buttonItem11;
        private RibbonBar CHTC2NhapLaiCmd;
        private ButtonItem buttonItem12;
        private RibbonBar CHTC2ChuyenPPCmd;
        private ButtonItem n;
        private RibbonBar CHTC2XuatHuyCmd;
        private ButtonItem buttonItem33;
        private RibbonPanel ribbonPanel2;
        private RibbonBar C2TP_ChungTuXK;
        private ButtonItem buttonItem34;
        private RibbonBar C2_GXKho;
        private ButtonItem buttonItem35;
        private RibbonBar C2TP_GTNK;
        private ButtonItem buttonItem36;
        private RibbonTabItem THANHPHAM;
        private RibbonBar BCC2TaiChinhCmd;
        private ButtonItem C2BCTaiChinh;
        private RibbonBar BCC2TaiChinhHopNhatCmd;
        private ButtonItem buttonItem37;
        private RibbonBar BCC_TSCD;
        private ButtonItem buttonItem38;
        private RibbonBar AZCCDKTCmd;
        private ButtonItem buttonItem39;
        private RibbonBar BCC2KyBCCmd;
        private ButtonItem Ky;
        private RibbonBar dm_DG_SX;
        private ButtonItem buttonItem41;
        private RibbonBar dm_DM_NL1;
        private ButtonItem DM_DM_NL;
        private RibbonBar KT_TKTHPSTK;
        private ButtonItem buttonItem42;
        private RibbonBar AZKhoaDLCmd;
        private ButtonItem buttonItem46;
        private TelsaRel.FENNERELLableX lbl_NamTC;
        private ControlContainerItem controlContainerItem1;
        private RibbonBar AZNamTCCmd;
        private ButtonItem buttonItem45;
        private RibbonBar KT_CTGSo;
        private ButtonItem buttonItem47;
        private RibbonBar DM_DLCtrinh;
        private ButtonItem buttonItem48;
        private RibbonBar QLKC2XuatCtrinhCmd;
        private ButtonItem buttonItem50;
        private RibbonPanel TSCD_TDNG;
        private RibbonTabItem TAISANCD;
        private RibbonBar TS_ThayDoi_NG;
        private ButtonItem buttonItem51;
        private RibbonBar TS_KhauHao;
        private ButtonItem buttonItem52;
        private RibbonBar TS_ThanhLy;
        private ButtonItem buttonItem53;
        private RibbonBar DM_Map_MH;
        private ButtonItem btn_Map;
        private RibbonBar KC_Gia3ThanhNHKho;
        private ButtonItem btnGiaThanh;
        private RibbonBar KC_PhanBo;
        private ButtonItem buttonItem54;
        private RibbonBar KC_Gia2Thanh;
        private ButtonItem btnPhieuPhanBo;
        private RibbonBar KC_Gia1XuatKho;
        private ButtonItem buttonItem55;
        private RibbonBar DM_TSCD;
        private ButtonItem buttonItem49;
        private RibbonBar Admi_Export;
        private ButtonItem buttonItem56;
        private ButtonItem buttonItem57;
        private ButtonItem buttonItem58;
        private ButtonItem buttonItem59;
        private RibbonBar QTri_ChotSo;
        private ButtonItem QT_ChotSo;
        private RibbonBar DN_Veryfile;
        private ButtonItem buttonItem44;
        private RibbonBar TS_Veryfile;
        private ButtonItem buttonItem60;
        private RibbonBar C2TP_TinhLaiGTCL;
        private ButtonItem buttonItem62;
        private RibbonBar C2TP_ThanhLy;
        private ButtonItem buttonItem61;
        private RibbonBar BCC2TaiSanTheoNguon;
        private ButtonItem B;
        private RibbonBar BCC_DichVu_Xe;
        private ButtonItem buttonItem63;
        private RibbonBar QT_TSTC;
        private ButtonItem buttonItem14;
        private ButtonItem buttonItem15;
        private RibbonBar DM_BaoGia;
        private ButtonItem buttonItem16;
        private RibbonBar NV_ShipDI;
        private ButtonItem NVK_QTri;
        private RibbonBar NV_DCPS_HC;
        private ButtonItem buttonItem17;
        private RibbonBar NV_GiatDoTuCuaHang;
        private ButtonItem buttonItem18;
        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            InitializeComponent();
            
            // InitializeComponent has to run first, because the lines below write to
            // ribbonControl1, the style buttons and the picker, which it creates.
            AppConfig appconfig = new AppConfig();
            appconfig.ConfigType = (int)TALVONIAStorLib.CommandObj.CommandObj.ConfigType.Application;
            // The value is either a scheme name or a hex color string, both in the form
            // AppCmdStyle_Executed saves.
            string rrerr = appconfig.GetValue_Style("fColor");

            // Only these three exact, case-sensitive names take the predefined-scheme path. Any
            // other value is split as eight hex digits.
            if (rrerr=="Blue" || rrerr == "Black" || rrerr == "Silver")
            {

                eOffice2007ColorScheme c = (eOffice2007ColorScheme)Enum.Parse(typeof(eOffice2007ColorScheme), rrerr);
                this.ribbonControl1.Office2007ColorTable = c;
                // Checks the style button that matches the restored scheme, so the menu shows the
                // current choice.
                if (rrerr == "Blue") this.buttonItem25.Checked = true;
                else if (rrerr == "Silver") this.buttonItem28.Checked = true;
                else if (rrerr == "Black") this.buttonItem27.Checked = true;
            }
            else
            {
                this.colorPickerDropDown.Checked = true;
                // The value is read as four two-digit hex pairs: alpha, red, green, blue. For
                // example, "ff336699" gives B="ff", lr="33", R="66" and r="99".
                string B = rrerr.Substring(0, 2);
                string lr = rrerr.Substring(2, 2);
                string R = rrerr.Substring(4, 2);
                string r = rrerr.Substring(6, 2);
                Color BaseColor = Color.FromArgb(HexStringToBase10Int(B), HexStringToBase10Int(lr), HexStringToBase10Int(R), HexStringToBase10Int(r));
                // Only the last three pairs are used, so the alpha pair is ignored. In the example
                // the tint is Color.FromArgb(51, 102, 153).
                RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, m_BaseColorScheme,Color.FromArgb(HexStringToBase10Int(lr), HexStringToBase10Int(R), HexStringToBase10Int(r)));

            }
        }
        /// <summary>
        /// Reads a base-16 string. Any text that Convert.ToInt32 rejects, such as "G1", comes back
        /// as 0 instead of throwing, so a bad pair turns that color channel to 0.
        /// </summary>
        protected int HexStringToBase10Int(string hex)
        {
            int r = 0;
            try
            {
                r = Convert.ToInt32(hex, 16);
            }
            catch { r = 0; }
            return r;
        }
        /// <summary>
        /// Runs for both the style buttons and the color picker. The type of CommandParameter picks
        /// the branch: a string names a predefined scheme and a Color is a custom tint. Each branch
        /// applies the color and then saves it under "fColor" for the next start.
        /// </summary>
        private void AppCmdStyle_Executed(object sender, EventArgs e)
        {
            ICommandSource source = sender as ICommandSource;
            if (source.CommandParameter is string)
            {
                // Enum.Parse needs the exact name of an eOffice2007ColorScheme member and throws
                // ArgumentException for any other string.
                eOffice2007ColorScheme c = (eOffice2007ColorScheme)Enum.Parse(typeof(eOffice2007ColorScheme), source.CommandParameter.ToString());
                this.ribbonControl1.Office2007ColorTable = c;

                // The saved name is what the constructor matches against "Blue", "Black" and
                // "Silver" at the next start.
                string srs = source.CommandParameter.ToString();
                AppConfig appconfig = new AppConfig();
                appconfig.ConfigType = (int)TALVONIAStorLib.CommandObj.CommandObj.ConfigType.Application;
                appconfig.SetValue_Style("fColor", srs);

            }
            else if (source.CommandParameter is Color)
            {
                // Apply colorization to the theme
                RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, m_BaseColorScheme, (Color)source.CommandParameter);
                // For a color with no known name, Color.Name gives its ARGB value as eight hex
                // digits, for example "ff336699". That is the form the constructor splits into
                // pairs.
                Color s = (Color)source.CommandParameter;
                string r = s.Name;
                AppConfig appconfig = new AppConfig();
                appconfig.ConfigType = (int)TALVONIAStorLib.CommandObj.CommandObj.ConfigType.Application;
                appconfig.SetValue_Style("fColor", r);
            }
            // Repaints the form so the new colors show at once.
            this.Invalidate();
        }

        /// <summary>
        /// Tints the ribbon live while the user moves over the picker. Nothing is saved here, and
        /// the collapse handler undoes the preview if no color is chosen.
        /// </summary>
        private void colorPickerDropDown_ColorPreview(object sender, ColorPreviewEventArgs e)
        {
            RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, m_BaseColorScheme, e.Color);
        }

        private void colorPickerDropDown_ExpandChange(object sender, EventArgs e)
        {
            // Expanded is already updated when this fires, so true means the picker has just
            // opened and false means it has just closed.
            if (colorPickerDropDown.Expanded)
            {
                // Reset event members to default values
                m_ColorSelected = false;
                // Takes the scheme the renderer started from, so previews and the final tint are
                // applied over it and a cancelled pick can go back to it.
                m_BaseColorScheme = ((Office2007Renderer)GlobalManager.Renderer).ColorTable.InitialColorScheme;
            }
            else
            {
                // When color picker is collapsed reset to initial 
                // system color unless color was selected.
                if (!m_ColorSelected)
                    ribbonControl1.Office2007ColorTable = m_BaseColorScheme;
            }
        }
        /// <summary>
        /// Marks the color as kept so that closing the picker does not revert it.
        /// </summary>
        private void colorPickerDropDown_SelectedColorChanged(object sender, EventArgs e)
        {
            m_ColorSelected = true;
            // A command run from the picker then carries this Color, and AppCmdStyle_Executed
            // handles it in its Color branch, which applies and saves it.
            colorPickerDropDown.CommandParameter = colorPickerDropDown.SelectedColor;
        }
        /// <summary>
        /// Hides the ribbon before showing the login dialog modally. Nothing here shows the ribbon
        /// again after the dialog closes.
        /// </summary>
        protected void Login()
        {
            ribbonControl1.Visible = false;
            frmLogin frm = new frmLogin(false);
            frm.ShowDialog();
        }
        protected void SetLogIn()
        {

            // An ITAdmin user returns before anything is hidden, so every tab, panel and bar keeps
            // its designer visibility.
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin.RoleName == (int)TALVONIA.Enumerations.TALVONIAEnumeration.SystemAdmin.ITAdmin) return;
            // Selects the Ma codes of the modules linked to the current user where LoaiID is 0.
            // Any single quote in the user id is doubled so the id stays inside the SQL string
            // literal.
            string str = " select Ma from T_Module where PK_ID in ( select FK_ModuleID from T_ModuleUser where FK_UserID='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID.ToString().Replace("'", "''") + "' and T_ModuleUser.LoaiID=0)";
            System.Data.DataSet l = IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(str);
            // Hides every RibbonPanel and each of its direct child controls, bars included. Only
            // ShowGrantedBars makes bars visible again.
            foreach (Control c in ribbonControl1.Controls)
            {
                if (c is RibbonPanel)
                {
                    c.Visible = false;
                    foreach (Control ct in c.Controls)
                    {
                        ct.Visible = false;
                    }
                }
            }

            // With a null DataSet, no tables or no rows, the tabs keep their visibility but
            // everything inside the panels stays hidden.
            if ((l != null && l.Tables.Count != 0) && l.Tables[0].Rows.Count != 0)
            {

                // Every tab is hidden first; an allowed bar below shows its tab again.
                QUANTRI.Visible = INBAOCAO.Visible = false;
                DULIEUBANDAU.Visible = THANHPHAM.Visible = GIAVON.Visible = KETCHUYEN.Visible = false;
                TAISANCD.Visible = NGHIEPVUKETOAN.Visible = QUANLYKHO.Visible = DANHMUC.Visible = false;

                // Only the bars in the panels checked below are considered. Tabs for any other
                // panels stay hidden whatever codes the user has.
                ShowGrantedBars(rip_DanhMuc, DANHMUC, l.Tables[0]);
                // Each call checks the bars of one panel against the same code table and can show
                // only the tab passed with that panel.
                ShowGrantedBars(rip_NVKeToan, NGHIEPVUKETOAN, l.Tables[0]);
                ShowGrantedBars(rip_QuanTri, QUANTRI, l.Tables[0]);
                ShowGrantedBars(rip_QLKho, QUANLYKHO, l.Tables[0]);
                ShowGrantedBars(rip_DLBanDau, DULIEUBANDAU, l.Tables[0]);
                ShowGrantedBars(rip_InBaoCao, INBAOCAO, l.Tables[0]);
                ShowGrantedBars(rip_GiaVon, GIAVON, l.Tables[0]);

                // Selects the NGHIEPVUKETOAN tab after the permission pass.
                NGHIEPVUKETOAN.Select();

            }


        }

        /// <summary>
        /// A ribbon bar is shown only when its control Name, trimmed, equals a Ma code. Renaming a
        /// bar in the designer therefore removes it for every non-admin user. A bar that is allowed
        /// also makes its tab visible, so a tab appears only when at least one of its groups is
        /// allowed.
        /// </summary>
        void ShowGrantedBars(Control panel, RibbonTabItem tab, System.Data.DataTable codes)
        {
            foreach (Control c in panel.Controls)
            {
                // Only RibbonBar children are matched. Other controls in the panel stay as
                // SetLogIn left them.
                if (c is RibbonBar)
                {
                    c.Visible = false;
                    // DataTable.Select takes a filter expression, so the trimmed name is compared
                    // against the Ma column as a quoted string. For example, a bar named
                    // "QLKC2PhieuNhapCmd" is shown only if some row has Ma = "QLKC2PhieuNhapCmd".
                    if (codes.Select("Ma='" + c.Name.Trim() + "'").Length == 0) continue;
                    // Tab visibility is only ever set to true here, never back to false. The
                    // caller must hide the tabs first, or a tab with no granted bars would keep
                    // its old visibility.
                    c.Visible = tab.Visible = true;
                }
            }
        }
    }
}
