namespace KEEPING.UI
{
    partial class frmMain
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItemsExpandWidth = 14;
            this.buttonItem1.Text = "Tài khoản";
            //
            // DMC2DoiTuongCmd
            // 
            this.DMC2DoiTuongCmd.AutoOverflowEnabled = true;
            this.DMC2DoiTuongCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2DoiTuongCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2DoiTuongCmd.ContainerControlProcessDialogKey = true;
            this.DMC2DoiTuongCmd.Dock = System.Windows.Forms.DockStyle.Left;
            this.DMC2DoiTuongCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.C2DMKDoiTuong});
            this.DMC2DoiTuongCmd.Location = new System.Drawing.Point(177, 0);
            this.DMC2DoiTuongCmd.Name = "DMC2DoiTuongCmd";
            this.DMC2DoiTuongCmd.Size = new System.Drawing.Size(81, 32);
            this.DMC2DoiTuongCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DMC2DoiTuongCmd.TabIndex = 19;
            this.DMC2DoiTuongCmd.Text = " ";
            this.DMC2DoiTuongCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2DoiTuongCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2DoiTuongCmd.TitleVisible = false;
            // 
            // C2DMKDoiTuong
            // 
            this.C2DMKDoiTuong.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.C2DMKDoiTuong.Image = ((System.Drawing.Image)(resources.GetObject("C2DMKDoiTuong.Image")));
            this.C2DMKDoiTuong.Name = "C2DMKDoiTuong";
            this.C2DMKDoiTuong.SubItemsExpandWidth = 14;
            this.C2DMKDoiTuong.Text = "Đối tượng";
            this.C2DMKDoiTuong.Click += new System.EventHandler(this.C2DMKDoiTuong_Click);
            // 
            // DMC2MatHangCmd
            // 
            this.DMC2MatHangCmd.AutoOverflowEnabled = true;
            this.DMC2MatHangCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2MatHangCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2MatHangCmd.ContainerControlProcessDialogKey = true;
            this.DMC2MatHangCmd.Dock = System.Windows.Forms.DockStyle.Left;
            this.DMC2MatHangCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.C2DMMatHang});
            this.DMC2MatHangCmd.Location = new System.Drawing.Point(100, 0);
            this.DMC2MatHangCmd.Name = "DMC2MatHangCmd";
            this.DMC2MatHangCmd.Size = new System.Drawing.Size(77, 32);
            this.DMC2MatHangCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DMC2MatHangCmd.TabIndex = 8;
            this.DMC2MatHangCmd.Text = " ";
            this.DMC2MatHangCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2MatHangCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2MatHangCmd.TitleVisible = false;
            // 
            // C2DMMatHang
            // 
            this.C2DMMatHang.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.C2DMMatHang.Image = ((System.Drawing.Image)(resources.GetObject("C2DMMatHang.Image")));
            this.C2DMMatHang.Name = "C2DMMatHang";
            this.C2DMMatHang.SubItemsExpandWidth = 14;
            this.C2DMMatHang.Text = "DM Điểm";
            this.C2DMMatHang.Click += new System.EventHandler(this.C2DMMatHang_Click);
            // 
            // DMC2TNhomHangCmd
            // 
            this.DMC2TNhomHangCmd.AutoOverflowEnabled = true;
            this.DMC2TNhomHangCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2TNhomHangCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2TNhomHangCmd.ContainerControlProcessDialogKey = true;
            this.DMC2TNhomHangCmd.Dock = System.Windows.Forms.DockStyle.Left;
            this.DMC2TNhomHangCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem21});
            this.DMC2TNhomHangCmd.Location = new System.Drawing.Point(3, 0);
            this.DMC2TNhomHangCmd.Name = "DMC2TNhomHangCmd";
            this.DMC2TNhomHangCmd.Size = new System.Drawing.Size(97, 32);
            this.DMC2TNhomHangCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DMC2TNhomHangCmd.TabIndex = 24;
            this.DMC2TNhomHangCmd.Text = " ";
            this.DMC2TNhomHangCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2TNhomHangCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DMC2TNhomHangCmd.TitleVisible = false;
            // 
            // buttonItem21
            // 
            this.buttonItem21.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem21.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem21.Image")));
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.SubItemsExpandWidth = 14;
            this.buttonItem21.Text = "DM Tình trạng";
            this.buttonItem21.Click += new System.EventHandler(this.buttonItem21_Click);
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel1.Controls.Add(this.KC_Gia1XuatKho);
            this.ribbonPanel1.Controls.Add(this.KC_Gia3ThanhNHKho);
            this.ribbonPanel1.Controls.Add(this.KC_PhanBo);
            this.ribbonPanel1.Controls.Add(this.KC_Gia2Thanh);
            this.ribbonPanel1.Controls.Add(this.KCC2KetChuyenCmd);
            this.ribbonPanel1.Controls.Add(this.KCC2DinhNghiaCmd);
            this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel1.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel1.Size = new System.Drawing.Size(1134, 35);
            this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel1.TabIndex = 9;
            this.ribbonPanel1.Visible = false;
            // 
            // KC_Gia1XuatKho
            // 
            this.KC_Gia1XuatKho.AutoOverflowEnabled = true;
            this.KC_Gia1XuatKho.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia1XuatKho.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia1XuatKho.ContainerControlProcessDialogKey = true;
            this.KC_Gia1XuatKho.Dock = System.Windows.Forms.DockStyle.Left;
            this.KC_Gia1XuatKho.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem55});
            this.KC_Gia1XuatKho.Location = new System.Drawing.Point(543, 0);
            this.KC_Gia1XuatKho.Name = "KC_Gia1XuatKho";
            this.KC_Gia1XuatKho.Size = new System.Drawing.Size(99, 32);
            this.KC_Gia1XuatKho.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.KC_Gia1XuatKho.TabIndex = 3;
            this.KC_Gia1XuatKho.Text = " ";
            this.KC_Gia1XuatKho.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia1XuatKho.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia1XuatKho.TitleVisible = false;
            // 
            // buttonItem55
            // 
            this.buttonItem55.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem55.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem55.Image")));
            this.buttonItem55.Name = "buttonItem55";
            this.buttonItem55.SubItemsExpandWidth = 14;
            this.buttonItem55.Text = "Giá thành";
            // 
            // KC_Gia3ThanhNHKho
            // 
            this.KC_Gia3ThanhNHKho.AutoOverflowEnabled = true;
            this.KC_Gia3ThanhNHKho.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia3ThanhNHKho.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia3ThanhNHKho.ContainerControlProcessDialogKey = true;
            this.KC_Gia3ThanhNHKho.Dock = System.Windows.Forms.DockStyle.Left;
            this.KC_Gia3ThanhNHKho.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGiaThanh});
            this.KC_Gia3ThanhNHKho.Location = new System.Drawing.Point(387, 0);
            this.KC_Gia3ThanhNHKho.Name = "KC_Gia3ThanhNHKho";
            this.KC_Gia3ThanhNHKho.Size = new System.Drawing.Size(156, 32);
            this.KC_Gia3ThanhNHKho.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.KC_Gia3ThanhNHKho.TabIndex = 5;
            this.KC_Gia3ThanhNHKho.Text = " ";
            this.KC_Gia3ThanhNHKho.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia3ThanhNHKho.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia3ThanhNHKho.TitleVisible = false;
            // 
            // btnGiaThanh
            // 
            this.btnGiaThanh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGiaThanh.Image = ((System.Drawing.Image)(resources.GetObject("btnGiaThanh.Image")));
            this.btnGiaThanh.Name = "btnGiaThanh";
            this.btnGiaThanh.SubItemsExpandWidth = 14;
            this.btnGiaThanh.Text = "Giá thành nhập kho TP";
            // 
            // KC_PhanBo
            // 
            this.KC_PhanBo.AutoOverflowEnabled = true;
            this.KC_PhanBo.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_PhanBo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_PhanBo.ContainerControlProcessDialogKey = true;
            this.KC_PhanBo.Dock = System.Windows.Forms.DockStyle.Left;
            this.KC_PhanBo.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem54});
            this.KC_PhanBo.Location = new System.Drawing.Point(287, 0);
            this.KC_PhanBo.Name = "KC_PhanBo";
            this.KC_PhanBo.Size = new System.Drawing.Size(100, 32);
            this.KC_PhanBo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.KC_PhanBo.TabIndex = 2;
            this.KC_PhanBo.Text = " ";
            this.KC_PhanBo.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_PhanBo.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_PhanBo.TitleVisible = false;
            // 
            // buttonItem54
            // 
            this.buttonItem54.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem54.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem54.Image")));
            this.buttonItem54.Name = "buttonItem54";
            this.buttonItem54.SubItemsExpandWidth = 14;
            this.buttonItem54.Text = "Giá xuất kho";
            // 
            // KC_Gia2Thanh
            // 
            this.KC_Gia2Thanh.AutoOverflowEnabled = true;
            this.KC_Gia2Thanh.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia2Thanh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia2Thanh.ContainerControlProcessDialogKey = true;
            this.KC_Gia2Thanh.Dock = System.Windows.Forms.DockStyle.Left;
            this.KC_Gia2Thanh.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPhieuPhanBo});
            this.KC_Gia2Thanh.Location = new System.Drawing.Point(184, 0);
            this.KC_Gia2Thanh.Name = "KC_Gia2Thanh";
            this.KC_Gia2Thanh.Size = new System.Drawing.Size(103, 32);
            this.KC_Gia2Thanh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.KC_Gia2Thanh.TabIndex = 4;
            this.KC_Gia2Thanh.Text = " ";
            this.KC_Gia2Thanh.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia2Thanh.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KC_Gia2Thanh.TitleVisible = false;
            // 
            // btnPhieuPhanBo
            // 
            this.btnPhieuPhanBo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPhieuPhanBo.Image = ((System.Drawing.Image)(resources.GetObject("btnPhieuPhanBo.Image")));
            this.btnPhieuPhanBo.Name = "btnPhieuPhanBo";
            this.btnPhieuPhanBo.SubItemsExpandWidth = 14;
            this.btnPhieuPhanBo.Text = "Phiếu phân bổ";
            // 
            // KCC2KetChuyenCmd
            // 
            this.KCC2KetChuyenCmd.AutoOverflowEnabled = true;
            this.KCC2KetChuyenCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KCC2KetChuyenCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KCC2KetChuyenCmd.ContainerControlProcessDialogKey = true;
            this.KCC2KetChuyenCmd.Dock = System.Windows.Forms.DockStyle.Left;
            this.KCC2KetChuyenCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnKetChuyenHT});
            this.KCC2KetChuyenCmd.Location = new System.Drawing.Point(92, 0);
            this.KCC2KetChuyenCmd.Name = "KCC2KetChuyenCmd";
            this.KCC2KetChuyenCmd.Size = new System.Drawing.Size(92, 32);
            this.KCC2KetChuyenCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.KCC2KetChuyenCmd.TabIndex = 1;
            this.KCC2KetChuyenCmd.Text = " ";
            this.KCC2KetChuyenCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KCC2KetChuyenCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KCC2KetChuyenCmd.TitleVisible = false;
            // 
            // btnKetChuyenHT
            // 
            this.btnKetChuyenHT.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnKetChuyenHT.Image = ((System.Drawing.Image)(resources.GetObject("btnKetChuyenHT.Image")));
            this.btnKetChuyenHT.Name = "btnKetChuyenHT";
            this.btnKetChuyenHT.SubItemsExpandWidth = 14;
            this.btnKetChuyenHT.Text = "Kết chuyển";
            // 
            // KCC2DinhNghiaCmd
            // 
            this.KCC2DinhNghiaCmd.AutoOverflowEnabled = true;
            this.KCC2DinhNghiaCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KCC2DinhNghiaCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KCC2DinhNghiaCmd.ContainerControlProcessDialogKey = true;
            this.KCC2DinhNghiaCmd.Dock = System.Windows.Forms.DockStyle.Left;
            this.KCC2DinhNghiaCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnDNKetChuyen});
            this.KCC2DinhNghiaCmd.Location = new System.Drawing.Point(3, 0);
            this.KCC2DinhNghiaCmd.Name = "KCC2DinhNghiaCmd";
            this.KCC2DinhNghiaCmd.Size = new System.Drawing.Size(89, 32);
            this.KCC2DinhNghiaCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.KCC2DinhNghiaCmd.TabIndex = 0;
            this.KCC2DinhNghiaCmd.Text = " ";
            this.KCC2DinhNghiaCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KCC2DinhNghiaCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.KCC2DinhNghiaCmd.TitleVisible = false;
            // 
            // btnDNKetChuyen
            // 
            this.btnDNKetChuyen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDNKetChuyen.Image = ((System.Drawing.Image)(resources.GetObject("btnDNKetChuyen.Image")));
            this.btnDNKetChuyen.Name = "btnDNKetChuyen";
            this.btnDNKetChuyen.SubItemsExpandWidth = 14;
            this.btnDNKetChuyen.Text = "Định nghĩa";
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonPanel2.Controls.Add(this.C2TP_TinhLaiGTCL);
            this.ribbonPanel2.Controls.Add(this.C2TP_ThanhLy);
            this.ribbonPanel2.Controls.Add(this.C2TP_ChungTuXK);
            this.ribbonPanel2.Controls.Add(this.C2_GXKho);
            this.ribbonPanel2.Controls.Add(this.C2TP_GTNK);
            this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonPanel2.Location = new System.Drawing.Point(0, 56);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbonPanel2.Size = new System.Drawing.Size(1134, 35);
            this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonPanel2.TabIndex = 10;
            this.ribbonPanel2.Visible = false;
            // 
            // C2TP_TinhLaiGTCL
            // 
            this.C2TP_TinhLaiGTCL.AutoOverflowEnabled = true;
            this.C2TP_TinhLaiGTCL.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_TinhLaiGTCL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_TinhLaiGTCL.ContainerControlProcessDialogKey = true;
            this.C2TP_TinhLaiGTCL.Dock = System.Windows.Forms.DockStyle.Left;
            this.C2TP_TinhLaiGTCL.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem62});
            this.C2TP_TinhLaiGTCL.Location = new System.Drawing.Point(377, 0);
            this.C2TP_TinhLaiGTCL.Name = "C2TP_TinhLaiGTCL";
            this.C2TP_TinhLaiGTCL.Size = new System.Drawing.Size(99, 32);
            this.C2TP_TinhLaiGTCL.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.C2TP_TinhLaiGTCL.TabIndex = 17;
            this.C2TP_TinhLaiGTCL.Text = " ";
            this.C2TP_TinhLaiGTCL.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_TinhLaiGTCL.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_TinhLaiGTCL.TitleVisible = false;
            // 
            // buttonItem62
            // 
            this.buttonItem62.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem62.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem62.Image")));
            this.buttonItem62.Name = "buttonItem62";
            this.buttonItem62.SubItemsExpandWidth = 14;
            this.buttonItem62.Text = "Tính lại GTCL";
            // 
            // C2TP_ThanhLy
            // 
            this.C2TP_ThanhLy.AutoOverflowEnabled = true;
            this.C2TP_ThanhLy.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_ThanhLy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_ThanhLy.ContainerControlProcessDialogKey = true;
            this.C2TP_ThanhLy.Dock = System.Windows.Forms.DockStyle.Left;
            this.C2TP_ThanhLy.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem61});
            this.C2TP_ThanhLy.Location = new System.Drawing.Point(293, 0);
            this.C2TP_ThanhLy.Name = "C2TP_ThanhLy";
            this.C2TP_ThanhLy.Size = new System.Drawing.Size(84, 32);
            this.C2TP_ThanhLy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.C2TP_ThanhLy.TabIndex = 16;
            this.C2TP_ThanhLy.Text = " ";
            this.C2TP_ThanhLy.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_ThanhLy.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_ThanhLy.TitleVisible = false;
            // 
            // buttonItem61
            // 
            this.buttonItem61.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem61.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem61.Image")));
            this.buttonItem61.Name = "buttonItem61";
            this.buttonItem61.SubItemsExpandWidth = 14;
            this.buttonItem61.Text = "Thanh lý";
            // 
            // C2TP_ChungTuXK
            // 
            this.C2TP_ChungTuXK.AutoOverflowEnabled = true;
            this.C2TP_ChungTuXK.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_ChungTuXK.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_ChungTuXK.ContainerControlProcessDialogKey = true;
            this.C2TP_ChungTuXK.Dock = System.Windows.Forms.DockStyle.Left;
            this.C2TP_ChungTuXK.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem34});
            this.C2TP_ChungTuXK.Location = new System.Drawing.Point(209, 0);
            this.C2TP_ChungTuXK.Name = "C2TP_ChungTuXK";
            this.C2TP_ChungTuXK.Size = new System.Drawing.Size(84, 32);
            this.C2TP_ChungTuXK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.C2TP_ChungTuXK.TabIndex = 15;
            this.C2TP_ChungTuXK.Text = " ";
            this.C2TP_ChungTuXK.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_ChungTuXK.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_ChungTuXK.TitleVisible = false;
            // 
            // buttonItem34
            // 
            this.buttonItem34.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem34.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem34.Image")));
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.SubItemsExpandWidth = 14;
            this.buttonItem34.Text = "Khấu hao";
            // 
            // C2_GXKho
            // 
            this.C2_GXKho.AutoOverflowEnabled = true;
            this.C2_GXKho.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2_GXKho.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2_GXKho.ContainerControlProcessDialogKey = true;
            this.C2_GXKho.Dock = System.Windows.Forms.DockStyle.Left;
            this.C2_GXKho.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem35});
            this.C2_GXKho.Location = new System.Drawing.Point(81, 0);
            this.C2_GXKho.Name = "C2_GXKho";
            this.C2_GXKho.Size = new System.Drawing.Size(128, 32);
            this.C2_GXKho.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.C2_GXKho.TabIndex = 14;
            this.C2_GXKho.Text = " ";
            this.C2_GXKho.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2_GXKho.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2_GXKho.TitleVisible = false;
            // 
            // buttonItem35
            // 
            this.buttonItem35.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem35.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem35.Image")));
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.SubItemsExpandWidth = 14;
            this.buttonItem35.Text = "Thay đổi nguyên giá";
            // 
            // C2TP_GTNK
            // 
            this.C2TP_GTNK.AutoOverflowEnabled = true;
            this.C2TP_GTNK.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_GTNK.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_GTNK.ContainerControlProcessDialogKey = true;
            this.C2TP_GTNK.Dock = System.Windows.Forms.DockStyle.Left;
            this.C2TP_GTNK.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem36});
            this.C2TP_GTNK.Location = new System.Drawing.Point(3, 0);
            this.C2TP_GTNK.Name = "C2TP_GTNK";
            this.C2TP_GTNK.Size = new System.Drawing.Size(78, 32);
            this.C2TP_GTNK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.C2TP_GTNK.TabIndex = 13;
            this.C2TP_GTNK.Text = " ";
            this.C2TP_GTNK.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_GTNK.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.C2TP_GTNK.TitleVisible = false;
            // 
            // buttonItem36
            // 
            this.buttonItem36.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.SubItemsExpandWidth = 14;
            this.buttonItem36.Text = "DM TSCĐ";
            // 
            // TSCD_TDNG
            // 
            this.TSCD_TDNG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TSCD_TDNG.Controls.Add(this.TS_Veryfile);
            this.TSCD_TDNG.Controls.Add(this.DM_TSCD);
            this.TSCD_TDNG.Controls.Add(this.TS_ThanhLy);
            this.TSCD_TDNG.Controls.Add(this.TS_KhauHao);
            this.TSCD_TDNG.Controls.Add(this.TS_ThayDoi_NG);
            this.TSCD_TDNG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TSCD_TDNG.Location = new System.Drawing.Point(0, 56);
            this.TSCD_TDNG.Name = "TSCD_TDNG";
            this.TSCD_TDNG.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.TSCD_TDNG.Size = new System.Drawing.Size(1134, 35);
            this.TSCD_TDNG.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TSCD_TDNG.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TSCD_TDNG.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TSCD_TDNG.TabIndex = 11;
            this.TSCD_TDNG.Visible = false;
            // 
            // TS_Veryfile
            // 
            this.TS_Veryfile.AutoOverflowEnabled = true;
            this.TS_Veryfile.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_Veryfile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_Veryfile.ContainerControlProcessDialogKey = true;
            this.TS_Veryfile.Dock = System.Windows.Forms.DockStyle.Left;
            this.TS_Veryfile.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem60});
            this.TS_Veryfile.Location = new System.Drawing.Point(362, 0);
            this.TS_Veryfile.Name = "TS_Veryfile";
            this.TS_Veryfile.Size = new System.Drawing.Size(102, 32);
            this.TS_Veryfile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TS_Veryfile.TabIndex = 4;
            this.TS_Veryfile.Text = " ";
            this.TS_Veryfile.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_Veryfile.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_Veryfile.TitleVisible = false;
            // 
            // buttonItem60
            // 
            this.buttonItem60.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem60.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem60.Image")));
            this.buttonItem60.Name = "buttonItem60";
            this.buttonItem60.SubItemsExpandWidth = 0;
            this.buttonItem60.Text = "Tính lại GTCL";
            // 
            // DM_TSCD
            // 
            this.DM_TSCD.AutoOverflowEnabled = true;
            this.DM_TSCD.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DM_TSCD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DM_TSCD.ContainerControlProcessDialogKey = true;
            this.DM_TSCD.Dock = System.Windows.Forms.DockStyle.Left;
            this.DM_TSCD.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem49});
            this.DM_TSCD.Location = new System.Drawing.Point(282, 0);
            this.DM_TSCD.Name = "DM_TSCD";
            this.DM_TSCD.Size = new System.Drawing.Size(80, 32);
            this.DM_TSCD.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.DM_TSCD.TabIndex = 0;
            this.DM_TSCD.Text = " ";
            this.DM_TSCD.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DM_TSCD.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DM_TSCD.TitleVisible = false;
            // 
            // buttonItem49
            // 
            this.buttonItem49.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem49.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem49.Image")));
            this.buttonItem49.Name = "buttonItem49";
            this.buttonItem49.SubItemsExpandWidth = 0;
            this.buttonItem49.Text = "DM TSCĐ";
            // 
            // TS_ThanhLy
            // 
            this.TS_ThanhLy.AutoOverflowEnabled = true;
            this.TS_ThanhLy.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_ThanhLy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_ThanhLy.ContainerControlProcessDialogKey = true;
            this.TS_ThanhLy.Dock = System.Windows.Forms.DockStyle.Left;
            this.TS_ThanhLy.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem53});
            this.TS_ThanhLy.Location = new System.Drawing.Point(209, 0);
            this.TS_ThanhLy.Name = "TS_ThanhLy";
            this.TS_ThanhLy.Size = new System.Drawing.Size(73, 32);
            this.TS_ThanhLy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TS_ThanhLy.TabIndex = 3;
            this.TS_ThanhLy.Text = " ";
            this.TS_ThanhLy.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_ThanhLy.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_ThanhLy.TitleVisible = false;
            // 
            // buttonItem53
            // 
            this.buttonItem53.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem53.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem53.Image")));
            this.buttonItem53.Name = "buttonItem53";
            this.buttonItem53.SubItemsExpandWidth = 14;
            this.buttonItem53.Text = "Thanh lý";
            // 
            // TS_KhauHao
            // 
            this.TS_KhauHao.AutoOverflowEnabled = true;
            this.TS_KhauHao.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_KhauHao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_KhauHao.ContainerControlProcessDialogKey = true;
            this.TS_KhauHao.Dock = System.Windows.Forms.DockStyle.Left;
            this.TS_KhauHao.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem52});
            this.TS_KhauHao.Location = new System.Drawing.Point(132, 0);
            this.TS_KhauHao.Name = "TS_KhauHao";
            this.TS_KhauHao.Size = new System.Drawing.Size(77, 32);
            this.TS_KhauHao.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TS_KhauHao.TabIndex = 2;
            this.TS_KhauHao.Text = " ";
            this.TS_KhauHao.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_KhauHao.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_KhauHao.TitleVisible = false;
            // 
            // buttonItem52
            // 
            this.buttonItem52.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem52.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem52.Image")));
            this.buttonItem52.Name = "buttonItem52";
            this.buttonItem52.SubItemsExpandWidth = 14;
            this.buttonItem52.Text = "Khấu hao";
            // 
            // TS_ThayDoi_NG
            // 
            this.TS_ThayDoi_NG.AutoOverflowEnabled = true;
            this.TS_ThayDoi_NG.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_ThayDoi_NG.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_ThayDoi_NG.ContainerControlProcessDialogKey = true;
            this.TS_ThayDoi_NG.Dock = System.Windows.Forms.DockStyle.Left;
            this.TS_ThayDoi_NG.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem51});
            this.TS_ThayDoi_NG.Location = new System.Drawing.Point(3, 0);
            this.TS_ThayDoi_NG.Name = "TS_ThayDoi_NG";
            this.TS_ThayDoi_NG.Size = new System.Drawing.Size(129, 32);
            this.TS_ThayDoi_NG.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TS_ThayDoi_NG.TabIndex = 1;
            this.TS_ThayDoi_NG.Text = " ";
            this.TS_ThayDoi_NG.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_ThayDoi_NG.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TS_ThayDoi_NG.TitleVisible = false;
            // 
            // buttonItem51
            // 
            this.buttonItem51.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem51.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem51.Image")));
            this.buttonItem51.Name = "buttonItem51";
            this.buttonItem51.SubItemsExpandWidth = 14;
            this.buttonItem51.Text = "Thay đổi nguyên giá";
            // 
            // DANHMUC
            // 
            this.DANHMUC.Checked = true;
            this.DANHMUC.Name = "DANHMUC";
            this.DANHMUC.Panel = this.rip_DanhMuc;
            this.DANHMUC.Text = "DANH MỤC";
            // 
            // QUANLYKHO
            // 
            this.QUANLYKHO.Name = "QUANLYKHO";
            this.QUANLYKHO.Panel = this.rip_QLKho;
            this.QUANLYKHO.Text = "QUẢN LÝ KHO";
            // 
            // NGHIEPVUKETOAN
            // 
            this.NGHIEPVUKETOAN.Name = "NGHIEPVUKETOAN";
            this.NGHIEPVUKETOAN.Panel = this.rip_NVKeToan;
            this.NGHIEPVUKETOAN.Text = "NGHIỆP VỤ KẾ TOÁN";
            // 
            // TAISANCD
            // 
            this.TAISANCD.Name = "TAISANCD";
            this.TAISANCD.Panel = this.TSCD_TDNG;
            this.TAISANCD.Text = "TÀI SẢN CĐ";
            // 
            // KETCHUYEN
            // 
            this.KETCHUYEN.Name = "KETCHUYEN";
            this.KETCHUYEN.Panel = this.ribbonPanel1;
            this.KETCHUYEN.Text = "KẾT CHUYỂN";
            // 
            // GIAVON
            // 
            this.GIAVON.Name = "GIAVON";
            this.GIAVON.Panel = this.rip_GiaVon;
            this.GIAVON.Text = "NGHIỆP VỤ";
            this.GIAVON.Visible = false;
            // 
            // THANHPHAM
            // 
            this.THANHPHAM.Name = "THANHPHAM";
            this.THANHPHAM.Panel = this.ribbonPanel2;
            this.THANHPHAM.Text = "TSCĐ";
            // 
            // DULIEUBANDAU
            // 
            this.DULIEUBANDAU.Name = "DULIEUBANDAU";
            this.DULIEUBANDAU.Panel = this.rip_DLBanDau;
            this.DULIEUBANDAU.Text = "DỮ LIỆU BAN ĐÂU";
            // 
            // INBAOCAO
            // 
            this.INBAOCAO.Name = "INBAOCAO";
            this.INBAOCAO.Panel = this.rip_InBaoCao;
            this.INBAOCAO.Text = "IN BÁO CÁO";
            // 
            // QUANTRI
            // 
            this.QUANTRI.Name = "QUANTRI";
            this.QUANTRI.Panel = this.rip_QuanTri;
            this.QUANTRI.Text = "QUẢN TRỊ";
            // 
            // TROGIUP
            // 
            this.TROGIUP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.TROGIUP.Image = ((System.Drawing.Image)(resources.GetObject("TROGIUP.Image")));
            this.TROGIUP.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.TROGIUP.Name = "TROGIUP";
            this.TROGIUP.Text = "Trợ giúp";
            // 
            // buttonItem25
            // 
            this.buttonItem25.AutoExpandOnClick = true;
            this.buttonItem25.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem26,
            this.buttonItem27,
            this.buttonItem28,
            this.colorPickerDropDown});
            this.buttonItem25.Text = "Giao diện";
            // 
            // buttonItem26
            // 
            this.buttonItem26.Checked = true;
            this.buttonItem26.Command = this.AppCmdStyle;
            this.buttonItem26.CommandParameter = "Blue";
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.OptionGroup = "style";
            this.buttonItem26.Text = "Office 2007 <font color=\"Blue\"><b>Blue</b></font>";
            // 
            // buttonItem27
            // 
            this.buttonItem27.Command = this.AppCmdStyle;
            this.buttonItem27.CommandParameter = "Black";
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.OptionGroup = "style";
            this.buttonItem27.Text = "Office 2007 <font color=\"black\"><b>Black</b></font>";
            // 
            // buttonItem28
            // 
            this.buttonItem28.Command = this.AppCmdStyle;
            this.buttonItem28.CommandParameter = "Silver";
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.OptionGroup = "style";
            this.buttonItem28.Text = "Office 2007 <font color=\"Silver\"><b>Silver</b></font>";
            // 
            // colorPickerDropDown
            // 
            this.colorPickerDropDown.BeginGroup = true;
            this.colorPickerDropDown.Command = this.AppCmdStyle;
            this.colorPickerDropDown.Name = "colorPickerDropDown";
            this.colorPickerDropDown.OptionGroup = "style";
            this.colorPickerDropDown.Text = "Custom scheme";
            this.colorPickerDropDown.Tooltip = "Custom color scheme is created based on currently selected color table. Try selec" +
                "ting Silver or Blue color table and then creating custom color scheme.";
            this.colorPickerDropDown.SelectedColorChanged += new System.EventHandler(this.colorPickerDropDown_SelectedColorChanged);
            this.colorPickerDropDown.ColorPreview += new DevComponents.DotNetBar.ColorPreviewEventHandler(this.colorPickerDropDown_ColorPreview);
            this.colorPickerDropDown.ExpandChange += new System.EventHandler(this.colorPickerDropDown_ExpandChange);
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.AutoExpandOnClick = true;
            this.office2007StartButton1.CanCustomize = false;
            this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton1.Image = ((System.Drawing.Image)(resources.GetObject("office2007StartButton1.Image")));
            this.office2007StartButton1.ImagePaddingHorizontal = 2;
            this.office2007StartButton1.ImagePaddingVertical = 2;
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.ShowSubItems = false;
            this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.office2007StartButton1.Text = "&File";
            // 
            // itemContainer1
            // 
            // 
            // 
            // 
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2});
            // 
            // 
            // 
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer2
            // 
            // 
            // 
            // 
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.ItemSpacing = 10;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3});
            // 
            // 
            // 
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer3
            // 
            // 
            // 
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.M1DanhMuc,
            this.M1QLKho,
            this.M1QLTien,
            this.M1KetChuyen,
            this.M1DuLieuBanDau,
            this.M1BC,
            this.M1QuanTri,
            this.M1GiaVon,
            this.M1HuongDan,
            this.M1TTAZSoft,
            this.cmdLog2,
            this.cmdExit2});
            // 
            // 
            // 
            this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // M1DanhMuc
            // 
            this.M1DanhMuc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1DanhMuc.Image = ((System.Drawing.Image)(resources.GetObject("M1DanhMuc.Image")));
            this.M1DanhMuc.Name = "M1DanhMuc";
            this.M1DanhMuc.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.DMC2NhomHang,
            this.DMC2MatHang,
            this.DMC2DoiTuong,
            this.DMC2TaiKhoan,
            this.DMC2DoiTuongHT,
            this.DMC2TraCuu,
            this.DMC2TaiKhoanBC});
            this.M1DanhMuc.Text = "Danh mục ";
            // 
            // DMC2NhomHang
            // 
            this.DMC2NhomHang.Name = "DMC2NhomHang";
            this.DMC2NhomHang.Text = "Nhóm hàng";
            // 
            // DMC2MatHang
            // 
            this.DMC2MatHang.Name = "DMC2MatHang";
            this.DMC2MatHang.Text = "Mặt hàng";
            // 
            // DMC2DoiTuong
            // 
            this.DMC2DoiTuong.Name = "DMC2DoiTuong";
            this.DMC2DoiTuong.Text = "Đối tượng";
            // 
            // DMC2TaiKhoan
            // 
            this.DMC2TaiKhoan.Name = "DMC2TaiKhoan";
            this.DMC2TaiKhoan.Text = "Tài khoản";
            // 
            // DMC2DoiTuongHT
            // 
            this.DMC2DoiTuongHT.Name = "DMC2DoiTuongHT";
            this.DMC2DoiTuongHT.Text = "Đối tượng hạch toán";
            // 
            // DMC2TraCuu
            // 
            this.DMC2TraCuu.Name = "DMC2TraCuu";
            this.DMC2TraCuu.Text = "Tra cứu hàng hóa";
            // 
            // DMC2TaiKhoanBC
            // 
            this.DMC2TaiKhoanBC.Name = "DMC2TaiKhoanBC";
            this.DMC2TaiKhoanBC.Text = "Tài khoản báo cáo";
            // 
            // M1QLKho
            // 
            this.M1QLKho.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1QLKho.Image = ((System.Drawing.Image)(resources.GetObject("M1QLKho.Image")));
            this.M1QLKho.Name = "M1QLKho";
            this.M1QLKho.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.QLKC2PhieuNhap,
            this.QLKC2XuatBan,
            this.QLKC2NhapLai,
            this.QLKC2Xuathuy,
            this.QLKC2NLSanXuat,
            this.QLKC2ChuyenKho,
            this.QLKC2XuatSanXuat,
            this.QLKC2ChuyenPhePham,
            this.QLKC2BanPhePham,
            this.QLKC2NhapTP});
            this.M1QLKho.Text = "Quản lý kho";
            // 
            // QLKC2PhieuNhap
            // 
            this.QLKC2PhieuNhap.Name = "QLKC2PhieuNhap";
            this.QLKC2PhieuNhap.Text = "Phiếu nhập kho";
            // 
            // QLKC2XuatBan
            // 
            this.QLKC2XuatBan.Name = "QLKC2XuatBan";
            this.QLKC2XuatBan.Text = "Phiếu xuất bán";
            // 
            // QLKC2NhapLai
            // 
            this.QLKC2NhapLai.Name = "QLKC2NhapLai";
            this.QLKC2NhapLai.Text = "Phiếu nhập lại";
            // 
            // QLKC2Xuathuy
            // 
            this.QLKC2Xuathuy.Name = "QLKC2Xuathuy";
            this.QLKC2Xuathuy.Text = "Phiếu xuất hủy";
            // 
            // QLKC2NLSanXuat
            // 
            this.QLKC2NLSanXuat.Name = "QLKC2NLSanXuat";
            this.QLKC2NLSanXuat.Text = "Phiếu nhập lại từ sx";
            // 
            // QLKC2ChuyenKho
            // 
            this.QLKC2ChuyenKho.Name = "QLKC2ChuyenKho";
            this.QLKC2ChuyenKho.Text = "Phiếu chuyển kho";
            // 
            // QLKC2XuatSanXuat
            // 
            this.QLKC2XuatSanXuat.Name = "QLKC2XuatSanXuat";
            this.QLKC2XuatSanXuat.Text = "Phiếu xuất sản xuất";
            // 
            // QLKC2ChuyenPhePham
            // 
            this.QLKC2ChuyenPhePham.Name = "QLKC2ChuyenPhePham";
            this.QLKC2ChuyenPhePham.Text = "Chuyển phế phẩm";
            // 
            // QLKC2BanPhePham
            // 
            this.QLKC2BanPhePham.Name = "QLKC2BanPhePham";
            this.QLKC2BanPhePham.Text = "Xuất bán phế phẩm";
            // 
            // QLKC2NhapTP
            // 
            this.QLKC2NhapTP.Name = "QLKC2NhapTP";
            this.QLKC2NhapTP.Text = "Nhập thành phẩm";
            // 
            // M1QLTien
            // 
            this.M1QLTien.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1QLTien.Image = ((System.Drawing.Image)(resources.GetObject("M1QLTien.Image")));
            this.M1QLTien.Name = "M1QLTien";
            this.M1QLTien.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.NVKTC2PhieuThu,
            this.NVKTC2PhieuChi,
            this.NVKTC2ChungTu,
            this.NVKTC2PhanBo,
            this.NVKTC2GiaThanh,
            this.NVKTC2UNC,
            this.NVKTC2HDMua,
            this.NVKTC2HDBan,
            this.NVKTC2DMSoDuTKNB,
            this.NVKTC2CTNgoaiBang});
            this.M1QLTien.Text = "Nghiệp vụ kế toán";
            // 
            // NVKTC2PhieuThu
            // 
            this.NVKTC2PhieuThu.Name = "NVKTC2PhieuThu";
            this.NVKTC2PhieuThu.Text = "Phiếu thu";
            // 
            // NVKTC2PhieuChi
            // 
            this.NVKTC2PhieuChi.Name = "NVKTC2PhieuChi";
            this.NVKTC2PhieuChi.Text = "Phiếu chi";
            // 
            // NVKTC2ChungTu
            // 
            this.NVKTC2ChungTu.Name = "NVKTC2ChungTu";
            this.NVKTC2ChungTu.Text = "Phiếu kế toán";
            // 
            // NVKTC2PhanBo
            // 
            this.NVKTC2PhanBo.Name = "NVKTC2PhanBo";
            this.NVKTC2PhanBo.Text = "Phiếu phân bổ";
            // 
            // NVKTC2GiaThanh
            // 
            this.NVKTC2GiaThanh.Name = "NVKTC2GiaThanh";
            this.NVKTC2GiaThanh.Text = "Giá thành";
            // 
            // NVKTC2UNC
            // 
            this.NVKTC2UNC.Name = "NVKTC2UNC";
            this.NVKTC2UNC.Text = "Ủy nhiệm chi";
            // 
            // NVKTC2HDMua
            // 
            this.NVKTC2HDMua.Name = "NVKTC2HDMua";
            this.NVKTC2HDMua.Text = "Hóa đơn mua";
            // 
            // NVKTC2HDBan
            // 
            this.NVKTC2HDBan.Name = "NVKTC2HDBan";
            this.NVKTC2HDBan.Text = "Hóa đơn bán";
            // 
            // NVKTC2DMSoDuTKNB
            // 
            this.NVKTC2DMSoDuTKNB.Name = "NVKTC2DMSoDuTKNB";
            this.NVKTC2DMSoDuTKNB.Text = "DM số dư TKNB";
            // 
            // NVKTC2CTNgoaiBang
            // 
            this.NVKTC2CTNgoaiBang.Name = "NVKTC2CTNgoaiBang";
            this.NVKTC2CTNgoaiBang.Text = "Lập chứng từ phát sinh TKNB";
            // 
            // M1KetChuyen
            // 
            this.M1KetChuyen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.M1KetChuyen.Name = "M1KetChuyen";
            this.M1KetChuyen.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.KCC2DinhNghia,
            this.KCC2KetChuyen});
            this.M1KetChuyen.Text = "Kết chuyển";
            // 
            // KCC2DinhNghia
            // 
            this.KCC2DinhNghia.Name = "KCC2DinhNghia";
            this.KCC2DinhNghia.Text = "Định nghĩa";
            // 
            // KCC2KetChuyen
            // 
            this.KCC2KetChuyen.Name = "KCC2KetChuyen";
            this.KCC2KetChuyen.Text = "Kết chuyển";
        }
    }
}
