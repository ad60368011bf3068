namespace KEEPING.UI
{
    partial class frmMain
    {
        /// <summary>
        /// Creates every control and component of the window, then lets InitializeComponentPart2/3/4
        /// set them up (Part2 leaves AZKhoaDLCmd half done and Part3 finishes it, so they run in that
        /// order). This part adds what the other parts do not: the ribbon itself, the panels
        /// rip_NVKeToan and rip_InBaoCao with their bars, the entries of the File menu without
        /// settings, the status bar and the window.
        /// A RibbonBar's Name is its module code: SetLogIn shows the bar only to users granted a
        /// T_Module row with that Ma.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AppCmdStyle = new DevComponents.DotNetBar.Command(this.components);
            this.galleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.buttonChangeStyle = new DevComponents.DotNetBar.ButtonItem();
            this.buttonStyleOffice2007Blue = new DevComponents.DotNetBar.ButtonItem();
            this.buttonStyleOffice2007Black = new DevComponents.DotNetBar.ButtonItem();
            this.buttonStyleOffice2007Silver = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItem5 = new DevComponents.DotNetBar.RibbonTabItem();
            this.ribbonControl1 = new DevComponents.DotNetBar.RibbonControl();
            this.rip_DanhMuc = new DevComponents.DotNetBar.RibbonPanel();
            this.DMC2MatHangCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2DMMatHang = new DevComponents.DotNetBar.ButtonItem();
            this.rip_QLKho = new DevComponents.DotNetBar.RibbonPanel();
            this.DANHMUC = new DevComponents.DotNetBar.RibbonTabItem();
            this.QUANLYKHO = new DevComponents.DotNetBar.RibbonTabItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.colorPickerDropDown = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.cmdLog2 = new DevComponents.DotNetBar.ButtonItem();
            this.cmdExit2 = new DevComponents.DotNetBar.ButtonItem();
            this.cmdExit = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.rip_DLBanDau = new DevComponents.DotNetBar.RibbonPanel();
            this.rip_NVKeToan = new DevComponents.DotNetBar.RibbonPanel();
            this.QLKC2ChuyenKhoCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2QLKPChuyenKho = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2XuatSanXuatCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2QLKPNhapLai = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2XuatBanCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2QLKPXuatBan = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2PhieuNhapCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2QLKPNhapKho = new DevComponents.DotNetBar.ButtonItem();
            this.NGHIEPVUKETOAN = new DevComponents.DotNetBar.RibbonTabItem();
            this.DULIEUBANDAU = new DevComponents.DotNetBar.RibbonTabItem();
            this.DLDC2DauNamMHCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2DLBDKhoHH = new DevComponents.DotNetBar.ButtonItem();
            this.DLDC2DauNamTKCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2DLDNTaiKhoan = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2PhieuChiCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2QLPhieuChi = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2PhieuThuCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2QLPhieuThu = new DevComponents.DotNetBar.ButtonItem();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tabStrip1 = new DevComponents.DotNetBar.TabStrip();
            this.rip_InBaoCao = new DevComponents.DotNetBar.RibbonPanel();
            this.INBAOCAO = new DevComponents.DotNetBar.RibbonTabItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.lbl_Time = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmdLogOut = new DevComponents.DotNetBar.ButtonItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.M1TTAZSoft = new DevComponents.DotNetBar.ButtonItem();
            this.M1DanhMuc = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2MatHang = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2DoiTuongHT = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2TaiKhoan = new DevComponents.DotNetBar.ButtonItem();
            this.M1QLKho = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2PhieuNhap = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2XuatBan = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2NhapLai = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2ChuyenKho = new DevComponents.DotNetBar.ButtonItem();
            this.M1QLTien = new DevComponents.DotNetBar.ButtonItem();
            this.QTC2AZ = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2DoiTuong = new DevComponents.DotNetBar.ButtonItem();
            this.M1DuLieuBanDau = new DevComponents.DotNetBar.ButtonItem();
            this.DLDC2DauNamMH = new DevComponents.DotNetBar.ButtonItem();
            this.DLDC2DauNamTK = new DevComponents.DotNetBar.ButtonItem();
            this.M1BC = new DevComponents.DotNetBar.ButtonItem();
            this.M1QuanTri = new DevComponents.DotNetBar.ButtonItem();
            this.BCC2KeToan = new DevComponents.DotNetBar.ButtonItem();
            this.QTC2NguoiDung = new DevComponents.DotNetBar.ButtonItem();
            this.QTC2TTCaNhan = new DevComponents.DotNetBar.ButtonItem();
            this.M1HuongDan = new DevComponents.DotNetBar.ButtonItem();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.TROGIUP = new DevComponents.DotNetBar.ButtonItem();
            this.BCC2KhoHangCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2BCKhoHang = new DevComponents.DotNetBar.ButtonItem();
            this.BCC2KeToanCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2BCKeToan = new DevComponents.DotNetBar.ButtonItem();
            this.BCC2KhoHang = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2DoiTuongCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2DMKDoiTuong = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2TaiKhoanCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2DoiTuongHTCmd = new DevComponents.DotNetBar.RibbonBar();
            this.Cmd_DTHT = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2ChungTuCmd = new DevComponents.DotNetBar.RibbonBar();
            this.Cmd_CTKT = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2TraCuuCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2NLSanXuatCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2XuathuyCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2QLKPXuatHuy = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2ChuyenPhePhamCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2QLKPChuyenPP = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2NhapLaiCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2QLKPNL = new DevComponents.DotNetBar.ButtonItem();
            this.rip_QuanTri = new DevComponents.DotNetBar.RibbonPanel();
            this.QTC2AZCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.QTC2TTCaNhanCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.QTC2NguoiDungCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.QUANTRI = new DevComponents.DotNetBar.RibbonTabItem();
            this.rip_GiaVon = new DevComponents.DotNetBar.RibbonPanel();
            this.GIAVON = new DevComponents.DotNetBar.RibbonTabItem();
            this.CHTC2XuatSanXuatCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.CHTC2NhapLaiTuSanXuatCmd = new DevComponents.DotNetBar.RibbonBar();
            this.NhapLaiTuSanXuatCmd = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.KETCHUYEN = new DevComponents.DotNetBar.RibbonTabItem();
            this.KCC2DinhNghiaCmd = new DevComponents.DotNetBar.RibbonBar();
            this.btnDNKetChuyen = new DevComponents.DotNetBar.ButtonItem();
            this.CHTC2XuatNoiBoCmd = new DevComponents.DotNetBar.RibbonBar();
            this.XuatNoiBoCmd = new DevComponents.DotNetBar.ButtonItem();
            this.KCC2KetChuyenCmd = new DevComponents.DotNetBar.RibbonBar();
            this.btnKetChuyenHT = new DevComponents.DotNetBar.ButtonItem();
            this.CHTC2NhapNoiBoCmd = new DevComponents.DotNetBar.RibbonBar();
            this.NhapNoiBoCmd = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2NhapTPCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2CTNgoaiBangCmd = new DevComponents.DotNetBar.RibbonBar();
            this.btnCTPSTKNB = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2TaiKhoanBCCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2HDBanCmd = new DevComponents.DotNetBar.RibbonBar();
            this.btnHDBan = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2HDMuaCmd = new DevComponents.DotNetBar.RibbonBar();
            this.btnHDMua = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2UNCCmd = new DevComponents.DotNetBar.RibbonBar();
            this.btnUNChi = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2TraCuu = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2TaiKhoanBC = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2Xuathuy = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2XuatSanXuat = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2ChuyenPhePham = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2BanPhePham = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2NhapTP = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2PhieuThu = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2NLSanXuat = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2PhieuChi = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2ChungTu = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2PhanBo = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2GiaThanh = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2UNC = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2HDMua = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2HDBan = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2DMSoDuTKNB = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2CTNgoaiBang = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.M1KetChuyen = new DevComponents.DotNetBar.ButtonItem();
            this.M1GiaVon = new DevComponents.DotNetBar.ButtonItem();
            this.KCC2DinhNghia = new DevComponents.DotNetBar.ButtonItem();
            this.KCC2KetChuyen = new DevComponents.DotNetBar.ButtonItem();
            this.GVC2XuatSanXuat = new DevComponents.DotNetBar.ButtonItem();
            this.GVC2ChuyenPhePham = new DevComponents.DotNetBar.ButtonItem();
            this.GVC2XuatBanPP = new DevComponents.DotNetBar.ButtonItem();
            this.GVC2BanHang = new DevComponents.DotNetBar.ButtonItem();
            this.GVC2NhapThanhPham = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2TNhomHangCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2NhomHang = new DevComponents.DotNetBar.ButtonItem();
            this.DMC2KhoanMucCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2XuatNoiBoCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2NhapNoiBoCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnGroup = new DevComponents.DotNetBar.ButtonItem();
            this.DLDC2DauNamTKNBCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.NVKTC2DMSoDuTKNBCmd = new DevComponents.DotNetBar.RibbonBar();
            this.NVKTC2TKNgoaiBangCmd = new DevComponents.DotNetBar.ButtonItem();
            this.CHTC2XuatTraCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.CHTC2NhapMuaCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.CHTC2XuatBanCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.CHTC2NhapLaiCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.CHTC2ChuyenPPCmd = new DevComponents.DotNetBar.RibbonBar();
            this.n = new DevComponents.DotNetBar.ButtonItem();
            this.CHTC2XuatHuyCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
            this.C2TP_ChungTuXK = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.C2_GXKho = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem35 = new DevComponents.DotNetBar.ButtonItem();
            this.C2TP_GTNK = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.THANHPHAM = new DevComponents.DotNetBar.RibbonTabItem();
            this.BCC2TaiChinhCmd = new DevComponents.DotNetBar.RibbonBar();
            this.C2BCTaiChinh = new DevComponents.DotNetBar.ButtonItem();
            this.BCC2TaiChinhHopNhatCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem37 = new DevComponents.DotNetBar.ButtonItem();
            this.BCC_TSCD = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem38 = new DevComponents.DotNetBar.ButtonItem();
            this.AZCCDKTCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem39 = new DevComponents.DotNetBar.ButtonItem();
            this.BCC2KyBCCmd = new DevComponents.DotNetBar.RibbonBar();
            this.Ky = new DevComponents.DotNetBar.ButtonItem();
            this.dm_DG_SX = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem41 = new DevComponents.DotNetBar.ButtonItem();
            this.dm_DM_NL1 = new DevComponents.DotNetBar.RibbonBar();
            this.DM_DM_NL = new DevComponents.DotNetBar.ButtonItem();
            this.KT_TKTHPSTK = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem42 = new DevComponents.DotNetBar.ButtonItem();
            this.AZKhoaDLCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem46 = new DevComponents.DotNetBar.ButtonItem();
            this.lbl_NamTC = new TelsaRel.FENNERELLableX();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.AZNamTCCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem45 = new DevComponents.DotNetBar.ButtonItem();
            this.KT_CTGSo = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem47 = new DevComponents.DotNetBar.ButtonItem();
            this.DM_DLCtrinh = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem48 = new DevComponents.DotNetBar.ButtonItem();
            this.QLKC2XuatCtrinhCmd = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem50 = new DevComponents.DotNetBar.ButtonItem();
            this.TSCD_TDNG = new DevComponents.DotNetBar.RibbonPanel();
            this.TAISANCD = new DevComponents.DotNetBar.RibbonTabItem();
            this.TS_ThayDoi_NG = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem51 = new DevComponents.DotNetBar.ButtonItem();
            this.TS_KhauHao = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem52 = new DevComponents.DotNetBar.ButtonItem();
            this.TS_ThanhLy = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem53 = new DevComponents.DotNetBar.ButtonItem();
            this.DM_Map_MH = new DevComponents.DotNetBar.RibbonBar();
            this.btn_Map = new DevComponents.DotNetBar.ButtonItem();
            this.KC_Gia3ThanhNHKho = new DevComponents.DotNetBar.RibbonBar();
            this.btnGiaThanh = new DevComponents.DotNetBar.ButtonItem();
            this.KC_PhanBo = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem54 = new DevComponents.DotNetBar.ButtonItem();
            this.KC_Gia2Thanh = new DevComponents.DotNetBar.RibbonBar();
            this.btnPhieuPhanBo = new DevComponents.DotNetBar.ButtonItem();
            this.KC_Gia1XuatKho = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem55 = new DevComponents.DotNetBar.ButtonItem();
            this.DM_TSCD = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem49 = new DevComponents.DotNetBar.ButtonItem();
            this.Admi_Export = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem56 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem57 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem58 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem59 = new DevComponents.DotNetBar.ButtonItem();
            this.QTri_ChotSo = new DevComponents.DotNetBar.RibbonBar();
            this.QT_ChotSo = new DevComponents.DotNetBar.ButtonItem();
            this.DN_Veryfile = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem44 = new DevComponents.DotNetBar.ButtonItem();
            this.TS_Veryfile = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem60 = new DevComponents.DotNetBar.ButtonItem();
            this.C2TP_TinhLaiGTCL = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem62 = new DevComponents.DotNetBar.ButtonItem();
            this.C2TP_ThanhLy = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem61 = new DevComponents.DotNetBar.ButtonItem();
            this.BCC2TaiSanTheoNguon = new DevComponents.DotNetBar.RibbonBar();
            this.B = new DevComponents.DotNetBar.ButtonItem();
            this.BCC_DichVu_Xe = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem63 = new DevComponents.DotNetBar.ButtonItem();
            this.QT_TSTC = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.DM_BaoGia = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.NV_ShipDI = new DevComponents.DotNetBar.RibbonBar();
            this.NVK_QTri = new DevComponents.DotNetBar.ButtonItem();
            this.NV_DCPS_HC = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.NV_GiatDoTuCuaHang = new DevComponents.DotNetBar.RibbonBar();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonControl1.SuspendLayout();
            this.rip_DanhMuc.SuspendLayout();
            this.rip_NVKeToan.SuspendLayout();
            this.rip_InBaoCao.SuspendLayout();
            this.rip_QuanTri.SuspendLayout();
            this.rip_QLKho.SuspendLayout();
            this.rip_DLBanDau.SuspendLayout();
            this.rip_GiaVon.SuspendLayout();
            this.ribbonPanel1.SuspendLayout();
            this.ribbonPanel2.SuspendLayout();
            this.TSCD_TDNG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Controls.Add(this.rip_DanhMuc);
            this.ribbonControl1.Controls.Add(this.rip_NVKeToan);
            this.ribbonControl1.Controls.Add(this.rip_InBaoCao);
            this.ribbonControl1.Controls.Add(this.rip_QuanTri);
            this.ribbonControl1.Controls.Add(this.rip_QLKho);
            this.ribbonControl1.Controls.Add(this.rip_DLBanDau);
            this.ribbonControl1.Controls.Add(this.rip_GiaVon);
            this.ribbonControl1.Controls.Add(this.ribbonPanel1);
            this.ribbonControl1.Controls.Add(this.ribbonPanel2);
            this.ribbonControl1.Controls.Add(this.TSCD_TDNG);
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007StartButton1,
            this.DANHMUC,
            this.QUANLYKHO,
            this.NGHIEPVUKETOAN,
            this.TAISANCD,
            this.KETCHUYEN,
            this.GIAVON,
            this.THANHPHAM,
            this.DULIEUBANDAU,
            this.INBAOCAO,
            this.QUANTRI,
            this.TROGIUP,
            this.buttonItem25,
            this.cmdLogOut,
            this.cmdExit});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(1171, 91);
            this.ribbonControl1.TabIndex = 0;
            // 
            // rip_NVKeToan
            // 
            this.rip_NVKeToan.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rip_NVKeToan.Controls.Add(this.NV_GiatDoTuCuaHang);
            this.rip_NVKeToan.Controls.Add(this.NV_DCPS_HC);
            this.rip_NVKeToan.Controls.Add(this.NV_ShipDI);
            this.rip_NVKeToan.Controls.Add(this.KT_CTGSo);
            this.rip_NVKeToan.Controls.Add(this.KT_TKTHPSTK);
            this.rip_NVKeToan.Controls.Add(this.NVKTC2CTNgoaiBangCmd);
            this.rip_NVKeToan.Controls.Add(this.NVKTC2HDBanCmd);
            this.rip_NVKeToan.Controls.Add(this.NVKTC2HDMuaCmd);
            this.rip_NVKeToan.Controls.Add(this.NVKTC2UNCCmd);
            this.rip_NVKeToan.Controls.Add(this.NVKTC2ChungTuCmd);
            this.rip_NVKeToan.Controls.Add(this.NVKTC2PhieuChiCmd);
            this.rip_NVKeToan.Controls.Add(this.NVKTC2PhieuThuCmd);
            this.rip_NVKeToan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rip_NVKeToan.Location = new System.Drawing.Point(0, 56);
            this.rip_NVKeToan.Name = "rip_NVKeToan";
            this.rip_NVKeToan.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rip_NVKeToan.Size = new System.Drawing.Size(1171, 35);
            this.rip_NVKeToan.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rip_NVKeToan.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rip_NVKeToan.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rip_NVKeToan.TabIndex = 3;
            this.rip_NVKeToan.Visible = false;
            // 
            // KT_CTGSo
            // 
            this.KT_CTGSo.AutoOverflowEnabled = true;
            this.KT_CTGSo.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KT_CTGSo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KT_CTGSo.ContainerControlProcessDialogKey = true;
            this.KT_CTGSo.Dock = System.Windows.Forms.DockStyle.Left;
            this.KT_CTGSo.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem47});
            this.KT_CTGSo.Location = new System.Drawing.Point(804, 0);
            this.KT_CTGSo.Name = "KT_CTGSo";
            this.KT_CTGSo.Size = new System.Drawing.Size(72, 32);
            this.KT_CTGSo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.KT_CTGSo.TabIndex = 20;
            this.KT_CTGSo.Text = " ";
            this.KT_CTGSo.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KT_CTGSo.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KT_CTGSo.TitleVisible = false;
            // 
            // buttonItem47
            // 
            this.buttonItem47.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem47.Name = "buttonItem47";
            this.buttonItem47.SubItemsExpandWidth = 14;
            this.buttonItem47.Text = "Quản trị";
            this.buttonItem47.Click += new System.EventHandler(this.buttonItem47_Click);
            // 
            // NV_ShipDI
            // 
            this.NV_ShipDI.AutoOverflowEnabled = true;
            this.NV_ShipDI.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_ShipDI.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_ShipDI.ContainerControlProcessDialogKey = true;
            this.NV_ShipDI.Dock = System.Windows.Forms.DockStyle.Left;
            this.NV_ShipDI.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.NVK_QTri});
            this.NV_ShipDI.Location = new System.Drawing.Point(876, 0);
            this.NV_ShipDI.Name = "NV_ShipDI";
            this.NV_ShipDI.Size = new System.Drawing.Size(88, 32);
            this.NV_ShipDI.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.NV_ShipDI.TabIndex = 21;
            this.NV_ShipDI.Text = " ";
            this.NV_ShipDI.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_ShipDI.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_ShipDI.TitleVisible = false;
            // 
            // NVK_QTri
            // 
            this.NVK_QTri.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.NVK_QTri.Name = "NVK_QTri";
            this.NVK_QTri.SubItemsExpandWidth = 14;
            this.NVK_QTri.Text = "Ship hàng đi";
            this.NVK_QTri.Click += new System.EventHandler(this.NVK_QTri_Click);
            // 
            // NV_DCPS_HC
            // 
            this.NV_DCPS_HC.AutoOverflowEnabled = true;
            this.NV_DCPS_HC.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_DCPS_HC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_DCPS_HC.ContainerControlProcessDialogKey = true;
            this.NV_DCPS_HC.Dock = System.Windows.Forms.DockStyle.Left;
            this.NV_DCPS_HC.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem17});
            this.NV_DCPS_HC.Location = new System.Drawing.Point(964, 0);
            this.NV_DCPS_HC.Name = "NV_DCPS_HC";
            this.NV_DCPS_HC.Size = new System.Drawing.Size(88, 32);
            this.NV_DCPS_HC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.NV_DCPS_HC.TabIndex = 22;
            this.NV_DCPS_HC.Text = " ";
            this.NV_DCPS_HC.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_DCPS_HC.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_DCPS_HC.TitleVisible = false;
            // 
            // buttonItem17
            // 
            this.buttonItem17.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.SubItemsExpandWidth = 14;
            this.buttonItem17.Text = "Ship hàng về";
            this.buttonItem17.Click += new System.EventHandler(this.buttonItem17_Click);
            // 
            // NV_GiatDoTuCuaHang
            // 
            this.NV_GiatDoTuCuaHang.AutoOverflowEnabled = true;
            this.NV_GiatDoTuCuaHang.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_GiatDoTuCuaHang.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_GiatDoTuCuaHang.ContainerControlProcessDialogKey = true;
            this.NV_GiatDoTuCuaHang.Dock = System.Windows.Forms.DockStyle.Left;
            this.NV_GiatDoTuCuaHang.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem18});
            this.NV_GiatDoTuCuaHang.Location = new System.Drawing.Point(1052, 0);
            this.NV_GiatDoTuCuaHang.Name = "NV_GiatDoTuCuaHang";
            this.NV_GiatDoTuCuaHang.Size = new System.Drawing.Size(116, 32);
            this.NV_GiatDoTuCuaHang.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.NV_GiatDoTuCuaHang.TabIndex = 23;
            this.NV_GiatDoTuCuaHang.Text = " ";
            this.NV_GiatDoTuCuaHang.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_GiatDoTuCuaHang.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NV_GiatDoTuCuaHang.TitleVisible = false;
            // 
            // buttonItem18
            // 
            this.buttonItem18.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.SubItemsExpandWidth = 14;
            this.buttonItem18.Text = "Giặt đồ tại cửa hàng";
            this.buttonItem18.Click += new System.EventHandler(this.buttonItem18_Click);
            // 
            // rip_InBaoCao
            // 
            this.rip_InBaoCao.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rip_InBaoCao.Controls.Add(this.BCC2KhoHangCmd);
            this.rip_InBaoCao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rip_InBaoCao.Location = new System.Drawing.Point(0, 56);
            this.rip_InBaoCao.Name = "rip_InBaoCao";
            this.rip_InBaoCao.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rip_InBaoCao.Size = new System.Drawing.Size(1171, 35);
            this.rip_InBaoCao.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rip_InBaoCao.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rip_InBaoCao.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rip_InBaoCao.TabIndex = 5;
            this.rip_InBaoCao.Visible = false;
            // 
            // BCC2KhoHangCmd
            // 
            this.BCC2KhoHangCmd.AutoOverflowEnabled = true;
            this.BCC2KhoHangCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BCC2KhoHangCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BCC2KhoHangCmd.ContainerControlProcessDialogKey = true;
            this.BCC2KhoHangCmd.Dock = System.Windows.Forms.DockStyle.Left;
            this.BCC2KhoHangCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.C2BCKhoHang});
            this.BCC2KhoHangCmd.Location = new System.Drawing.Point(3, 0);
            this.BCC2KhoHangCmd.Name = "BCC2KhoHangCmd";
            this.BCC2KhoHangCmd.Size = new System.Drawing.Size(72, 32);
            this.BCC2KhoHangCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.BCC2KhoHangCmd.TabIndex = 8;
            this.BCC2KhoHangCmd.Text = " ";
            this.BCC2KhoHangCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BCC2KhoHangCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.BCC2KhoHangCmd.TitleVisible = false;
            // 
            // C2BCKhoHang
            // 
            this.C2BCKhoHang.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.C2BCKhoHang.Name = "C2BCKhoHang";
            this.C2BCKhoHang.SubItemsExpandWidth = 14;
            this.C2BCKhoHang.Text = "Báo cáo";
            this.C2BCKhoHang.Click += new System.EventHandler(this.BCC2KhoHangCmd_Click);
            // 
            // AppCmdStyle
            // 
            this.AppCmdStyle.Executed += new System.EventHandler(this.AppCmdStyle_Executed);
            // 
            // M1DuLieuBanDau
            // 
            this.M1DuLieuBanDau.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1DuLieuBanDau.Name = "M1DuLieuBanDau";
            this.M1DuLieuBanDau.Text = "Dữ liệu ban đầu";
            // 
            // M1BC
            // 
            this.M1BC.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1BC.Name = "M1BC";
            this.M1BC.Text = "Báo cáo";
            // 
            // M1QuanTri
            // 
            this.M1QuanTri.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1QuanTri.Name = "M1QuanTri";
            this.M1QuanTri.Text = "Quản trị";
            // 
            // M1GiaVon
            // 
            this.M1GiaVon.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1GiaVon.Name = "M1GiaVon";
            this.M1GiaVon.Text = "Nghiệp vụ";
            // 
            // M1HuongDan
            // 
            this.M1HuongDan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1HuongDan.Name = "M1HuongDan";
            this.M1HuongDan.Text = "Hướng dẫn";
            // 
            // M1TTAZSoft
            // 
            this.M1TTAZSoft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1TTAZSoft.Name = "M1TTAZSoft";
            this.M1TTAZSoft.Text = "Thông tin phần mềm";
            // 
            // cmdLog2
            // 
            this.cmdLog2.BeginGroup = true;
            this.cmdLog2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdLog2.Name = "cmdLog2";
            this.cmdLog2.Text = "Đăng xuất";
            // 
            // cmdExit2
            // 
            this.cmdExit2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.cmdExit2.Name = "cmdExit2";
            this.cmdExit2.Text = "Thoát";
            // 
            // cmdLogOut
            // 
            this.cmdLogOut.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cmdLogOut.Name = "cmdLogOut";
            this.cmdLogOut.Text = "Đăng xuất";
            this.cmdLogOut.Click += new System.EventHandler(this.cmdLogOut_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Text = "Thoát";
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.Control = this.lbl_NamTC;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // lbl_NamTC
            // 
            this.lbl_NamTC.Name = "lbl_NamTC";
            this.lbl_NamTC.Size = new System.Drawing.Size(75, 23);
            this.lbl_NamTC.TabIndex = 0;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.lbl_Time);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Location = new System.Drawing.Point(0, 575);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1171, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // lbl_Time
            // 
            this.lbl_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Time.Location = new System.Drawing.Point(0, 0);
            this.lbl_Time.Name = "lbl_Time";
            this.lbl_Time.Size = new System.Drawing.Size(1171, 25);
            this.lbl_Time.TabIndex = 0;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 600);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.ribbonControl1);
            this.IsMdiContainer = true;
            this.Name = "frmMain";
            this.Text = "Quản lý tủ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ribbonControl1.ResumeLayout(false);
            this.rip_DanhMuc.ResumeLayout(false);
            this.rip_NVKeToan.ResumeLayout(false);
            this.rip_InBaoCao.ResumeLayout(false);
            this.rip_QuanTri.ResumeLayout(false);
            this.rip_QLKho.ResumeLayout(false);
            this.rip_DLBanDau.ResumeLayout(false);
            this.rip_GiaVon.ResumeLayout(false);
            this.ribbonPanel1.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            this.TSCD_TDNG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
