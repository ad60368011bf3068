namespace KEEPING.UI
{
	public partial class frmMain
	{
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(KEEPING.UI.frmMain));
			// 
			// AZKhoaDLCmd
			// 
			this.AZKhoaDLCmd.Location = new System.Drawing.Point(514, 0);
			this.AZKhoaDLCmd.Name = "AZKhoaDLCmd";
			this.AZKhoaDLCmd.Size = new System.Drawing.Size(92, 32);
			this.AZKhoaDLCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.AZKhoaDLCmd.TabIndex = 23;
			this.AZKhoaDLCmd.Text = " ";
			this.AZKhoaDLCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AZKhoaDLCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AZKhoaDLCmd.TitleVisible = false;
			this.AZKhoaDLCmd.Visible = false;
			// 
			// buttonItem46
			// 
			this.buttonItem46.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem46.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem46.Image")));
			this.buttonItem46.Name = "buttonItem46";
			this.buttonItem46.SubItemsExpandWidth = 14;
			this.buttonItem46.Text = "Khóa dữ liệu";
			// 
			// AZCCDKTCmd
			// 
			this.AZCCDKTCmd.AutoOverflowEnabled = true;
			this.AZCCDKTCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AZCCDKTCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AZCCDKTCmd.ContainerControlProcessDialogKey = true;
			this.AZCCDKTCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.AZCCDKTCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem39});
			this.AZCCDKTCmd.Location = new System.Drawing.Point(417, 0);
			this.AZCCDKTCmd.Name = "AZCCDKTCmd";
			this.AZCCDKTCmd.Size = new System.Drawing.Size(97, 32);
			this.AZCCDKTCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.AZCCDKTCmd.TabIndex = 20;
			this.AZCCDKTCmd.Text = " ";
			this.AZCCDKTCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AZCCDKTCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.AZCCDKTCmd.TitleVisible = false;
			this.AZCCDKTCmd.Visible = false;
			// 
			// buttonItem39
			// 
			this.buttonItem39.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem39.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem39.Image")));
			this.buttonItem39.Name = "buttonItem39";
			this.buttonItem39.SubItems.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem57,
				this.buttonItem58,
				this.buttonItem59,
				this.buttonItem15});
			this.buttonItem39.SubItemsExpandWidth = 14;
			this.buttonItem39.Text = "Cân đối KT";
			// 
			// buttonItem57
			// 
			this.buttonItem57.Name = "buttonItem57";
			this.buttonItem57.Text = "Cân đối KT QĐ15";
			// 
			// buttonItem58
			// 
			this.buttonItem58.Name = "buttonItem58";
			this.buttonItem58.Text = "Lưu chuyển tiền tệ";
			// 
			// buttonItem59
			// 
			this.buttonItem59.Name = "buttonItem59";
			this.buttonItem59.Text = "Kết quả KD";
			// 
			// buttonItem15
			// 
			this.buttonItem15.Name = "buttonItem15";
			this.buttonItem15.Text = "Cân đối KT TT200";
			// 
			// ribbonBar1
			// 
			this.ribbonBar1.AutoOverflowEnabled = true;
			this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar1.ContainerControlProcessDialogKey = true;
			this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar1.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.btnGroup});
			this.ribbonBar1.Location = new System.Drawing.Point(339, 0);
			this.ribbonBar1.Name = "ribbonBar1";
			this.ribbonBar1.Size = new System.Drawing.Size(78, 32);
			this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar1.TabIndex = 19;
			this.ribbonBar1.Text = " ";
			this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar1.TitleVisible = false;
			// 
			// btnGroup
			// 
			this.btnGroup.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnGroup.Image = ((System.Drawing.Image)(resources.GetObject ("btnGroup.Image")));
			this.btnGroup.Name = "btnGroup";
			this.btnGroup.SubItemsExpandWidth = 14;
			this.btnGroup.Text = "Tạo nhóm";
			this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
			// 
			// QTC2AZCmd
			// 
			this.QTC2AZCmd.AutoOverflowEnabled = true;
			this.QTC2AZCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2AZCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2AZCmd.ContainerControlProcessDialogKey = true;
			this.QTC2AZCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QTC2AZCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem9});
			this.QTC2AZCmd.Location = new System.Drawing.Point(244, 0);
			this.QTC2AZCmd.Name = "QTC2AZCmd";
			this.QTC2AZCmd.Size = new System.Drawing.Size(95, 32);
			this.QTC2AZCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QTC2AZCmd.TabIndex = 18;
			this.QTC2AZCmd.Text = " ";
			this.QTC2AZCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2AZCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2AZCmd.TitleVisible = false;
			// 
			// buttonItem9
			// 
			this.buttonItem9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem9.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem9.Image")));
			this.buttonItem9.Name = "buttonItem9";
			this.buttonItem9.SubItemsExpandWidth = 14;
			this.buttonItem9.Text = "Quản trị AZ";
			// 
			// QTC2TTCaNhanCmd
			// 
			this.QTC2TTCaNhanCmd.AutoOverflowEnabled = true;
			this.QTC2TTCaNhanCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2TTCaNhanCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2TTCaNhanCmd.ContainerControlProcessDialogKey = true;
			this.QTC2TTCaNhanCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QTC2TTCaNhanCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem6});
			this.QTC2TTCaNhanCmd.Location = new System.Drawing.Point(128, 0);
			this.QTC2TTCaNhanCmd.Name = "QTC2TTCaNhanCmd";
			this.QTC2TTCaNhanCmd.Size = new System.Drawing.Size(116, 32);
			this.QTC2TTCaNhanCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QTC2TTCaNhanCmd.TabIndex = 15;
			this.QTC2TTCaNhanCmd.Text = " ";
			this.QTC2TTCaNhanCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2TTCaNhanCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2TTCaNhanCmd.TitleVisible = false;
			// 
			// buttonItem6
			// 
			this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem6.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem6.Image")));
			this.buttonItem6.Name = "buttonItem6";
			this.buttonItem6.SubItemsExpandWidth = 14;
			this.buttonItem6.Text = "Thông tin cá nhân";
			// 
			// QTC2NguoiDungCmd
			// 
			this.QTC2NguoiDungCmd.AutoOverflowEnabled = true;
			this.QTC2NguoiDungCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2NguoiDungCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2NguoiDungCmd.ContainerControlProcessDialogKey = true;
			this.QTC2NguoiDungCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QTC2NguoiDungCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem5});
			this.QTC2NguoiDungCmd.Location = new System.Drawing.Point(3, 0);
			this.QTC2NguoiDungCmd.Name = "QTC2NguoiDungCmd";
			this.QTC2NguoiDungCmd.Size = new System.Drawing.Size(125, 32);
			this.QTC2NguoiDungCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QTC2NguoiDungCmd.TabIndex = 14;
			this.QTC2NguoiDungCmd.Text = " ";
			this.QTC2NguoiDungCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2NguoiDungCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QTC2NguoiDungCmd.TitleVisible = false;
			// 
			// buttonItem5
			// 
			this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem5.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem5.Image")));
			this.buttonItem5.Name = "buttonItem5";
			this.buttonItem5.SubItemsExpandWidth = 14;
			this.buttonItem5.Text = "Quản lý người dùng";
			this.buttonItem5.Click += new System.EventHandler(this.buttonItem5_Click);
			// 
			// rip_QLKho
			// 
			this.rip_QLKho.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rip_QLKho.Controls.Add (this.QLKC2XuatCtrinhCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2XuatNoiBoCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2NhapNoiBoCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2XuathuyCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2ChuyenPhePhamCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2ChuyenKhoCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2NLSanXuatCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2NhapTPCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2XuatSanXuatCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2NhapLaiCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2XuatBanCmd);
			this.rip_QLKho.Controls.Add (this.QLKC2PhieuNhapCmd);
			this.rip_QLKho.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rip_QLKho.Location = new System.Drawing.Point(0, 56);
			this.rip_QLKho.Name = "rip_QLKho";
			this.rip_QLKho.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.rip_QLKho.Size = new System.Drawing.Size(1134, 35);
			this.rip_QLKho.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rip_QLKho.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rip_QLKho.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rip_QLKho.TabIndex = 2;
			this.rip_QLKho.Visible = false;
			// 
			// QLKC2XuatCtrinhCmd
			// 
			this.QLKC2XuatCtrinhCmd.AutoOverflowEnabled = true;
			this.QLKC2XuatCtrinhCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatCtrinhCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatCtrinhCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2XuatCtrinhCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2XuatCtrinhCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem50});
			this.QLKC2XuatCtrinhCmd.Location = new System.Drawing.Point(977, 0);
			this.QLKC2XuatCtrinhCmd.Name = "QLKC2XuatCtrinhCmd";
			this.QLKC2XuatCtrinhCmd.Size = new System.Drawing.Size(88, 32);
			this.QLKC2XuatCtrinhCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2XuatCtrinhCmd.TabIndex = 13;
			this.QLKC2XuatCtrinhCmd.Text = " ";
			this.QLKC2XuatCtrinhCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatCtrinhCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatCtrinhCmd.TitleVisible = false;
			// 
			// buttonItem50
			// 
			this.buttonItem50.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem50.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem50.Image")));
			this.buttonItem50.Name = "buttonItem50";
			this.buttonItem50.SubItemsExpandWidth = 14;
			this.buttonItem50.Text = "Xuất CT";
			// 
			// QLKC2XuatNoiBoCmd
			// 
			this.QLKC2XuatNoiBoCmd.AutoOverflowEnabled = true;
			this.QLKC2XuatNoiBoCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatNoiBoCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatNoiBoCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2XuatNoiBoCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2XuatNoiBoCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem31});
			this.QLKC2XuatNoiBoCmd.Location = new System.Drawing.Point(889, 0);
			this.QLKC2XuatNoiBoCmd.Name = "QLKC2XuatNoiBoCmd";
			this.QLKC2XuatNoiBoCmd.Size = new System.Drawing.Size(88, 32);
			this.QLKC2XuatNoiBoCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2XuatNoiBoCmd.TabIndex = 12;
			this.QLKC2XuatNoiBoCmd.Text = " ";
			this.QLKC2XuatNoiBoCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatNoiBoCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatNoiBoCmd.TitleVisible = false;
			// 
			// buttonItem31
			// 
			this.buttonItem31.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem31.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem31.Image")));
			this.buttonItem31.Name = "buttonItem31";
			this.buttonItem31.SubItemsExpandWidth = 14;
			this.buttonItem31.Text = "Xuất nội bộ";
			// 
			// QLKC2NhapNoiBoCmd
			// 
			this.QLKC2NhapNoiBoCmd.AutoOverflowEnabled = true;
			this.QLKC2NhapNoiBoCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapNoiBoCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapNoiBoCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2NhapNoiBoCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2NhapNoiBoCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem30});
			this.QLKC2NhapNoiBoCmd.Location = new System.Drawing.Point(795, 0);
			this.QLKC2NhapNoiBoCmd.Name = "QLKC2NhapNoiBoCmd";
			this.QLKC2NhapNoiBoCmd.Size = new System.Drawing.Size(94, 32);
			this.QLKC2NhapNoiBoCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2NhapNoiBoCmd.TabIndex = 11;
			this.QLKC2NhapNoiBoCmd.Text = " ";
			this.QLKC2NhapNoiBoCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapNoiBoCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapNoiBoCmd.TitleVisible = false;
			// 
			// buttonItem30
			// 
			this.buttonItem30.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem30.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem30.Image")));
			this.buttonItem30.Name = "buttonItem30";
			this.buttonItem30.SubItemsExpandWidth = 14;
			this.buttonItem30.Text = "Nhập nội bộ";
			// 
			// QLKC2XuathuyCmd
			// 
			this.QLKC2XuathuyCmd.AutoOverflowEnabled = true;
			this.QLKC2XuathuyCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuathuyCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuathuyCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2XuathuyCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2XuathuyCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.C2QLKPXuatHuy});
			this.QLKC2XuathuyCmd.Location = new System.Drawing.Point(720, 0);
			this.QLKC2XuathuyCmd.Name = "QLKC2XuathuyCmd";
			this.QLKC2XuathuyCmd.Size = new System.Drawing.Size(75, 32);
			this.QLKC2XuathuyCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2XuathuyCmd.TabIndex = 10;
			this.QLKC2XuathuyCmd.Text = " ";
			this.QLKC2XuathuyCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuathuyCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuathuyCmd.TitleVisible = false;
			// 
			// C2QLKPXuatHuy
			// 
			this.C2QLKPXuatHuy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.C2QLKPXuatHuy.Image = ((System.Drawing.Image)(resources.GetObject ("C2QLKPXuatHuy.Image")));
			this.C2QLKPXuatHuy.Name = "C2QLKPXuatHuy";
			this.C2QLKPXuatHuy.SubItemsExpandWidth = 14;
			this.C2QLKPXuatHuy.Text = "Xuất NL";
			// 
			// QLKC2ChuyenPhePhamCmd
			// 
			this.QLKC2ChuyenPhePhamCmd.AutoOverflowEnabled = true;
			this.QLKC2ChuyenPhePhamCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2ChuyenPhePhamCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2ChuyenPhePhamCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2ChuyenPhePhamCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2ChuyenPhePhamCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.C2QLKPChuyenPP});
			this.QLKC2ChuyenPhePhamCmd.Location = new System.Drawing.Point(636, 0);
			this.QLKC2ChuyenPhePhamCmd.Name = "QLKC2ChuyenPhePhamCmd";
			this.QLKC2ChuyenPhePhamCmd.Size = new System.Drawing.Size(84, 32);
			this.QLKC2ChuyenPhePhamCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2ChuyenPhePhamCmd.TabIndex = 8;
			this.QLKC2ChuyenPhePhamCmd.Text = " ";
			this.QLKC2ChuyenPhePhamCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2ChuyenPhePhamCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2ChuyenPhePhamCmd.TitleVisible = false;
			// 
			// C2QLKPChuyenPP
			// 
			this.C2QLKPChuyenPP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.C2QLKPChuyenPP.Image = ((System.Drawing.Image)(resources.GetObject ("C2QLKPChuyenPP.Image")));
			this.C2QLKPChuyenPP.Name = "C2QLKPChuyenPP";
			this.C2QLKPChuyenPP.SubItemsExpandWidth = 14;
			this.C2QLKPChuyenPP.Text = "Phiếu GH";
			// 
			// QLKC2ChuyenKhoCmd
			// 
			this.QLKC2ChuyenKhoCmd.AutoOverflowEnabled = true;
			this.QLKC2ChuyenKhoCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2ChuyenKhoCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2ChuyenKhoCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2ChuyenKhoCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2ChuyenKhoCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.C2QLKPChuyenKho});
			this.QLKC2ChuyenKhoCmd.Location = new System.Drawing.Point(548, 0);
			this.QLKC2ChuyenKhoCmd.Name = "QLKC2ChuyenKhoCmd";
			this.QLKC2ChuyenKhoCmd.Size = new System.Drawing.Size(88, 32);
			this.QLKC2ChuyenKhoCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2ChuyenKhoCmd.TabIndex = 7;
			this.QLKC2ChuyenKhoCmd.Text = " ";
			this.QLKC2ChuyenKhoCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2ChuyenKhoCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2ChuyenKhoCmd.TitleVisible = false;
			// 
			// C2QLKPChuyenKho
			// 
			this.C2QLKPChuyenKho.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.C2QLKPChuyenKho.Image = ((System.Drawing.Image)(resources.GetObject ("C2QLKPChuyenKho.Image")));
			this.C2QLKPChuyenKho.Name = "C2QLKPChuyenKho";
			this.C2QLKPChuyenKho.SubItemsExpandWidth = 14;
			this.C2QLKPChuyenKho.Text = "Chuyển kho";
			// 
			// QLKC2NLSanXuatCmd
			// 
			this.QLKC2NLSanXuatCmd.AutoOverflowEnabled = true;
			this.QLKC2NLSanXuatCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NLSanXuatCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NLSanXuatCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2NLSanXuatCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2NLSanXuatCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem3});
			this.QLKC2NLSanXuatCmd.Location = new System.Drawing.Point(448, 0);
			this.QLKC2NLSanXuatCmd.Name = "QLKC2NLSanXuatCmd";
			this.QLKC2NLSanXuatCmd.Size = new System.Drawing.Size(100, 32);
			this.QLKC2NLSanXuatCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2NLSanXuatCmd.TabIndex = 6;
			this.QLKC2NLSanXuatCmd.Text = " ";
			this.QLKC2NLSanXuatCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NLSanXuatCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NLSanXuatCmd.TitleVisible = false;
			// 
			// buttonItem3
			// 
			this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem3.Image")));
			this.buttonItem3.Name = "buttonItem3";
			this.buttonItem3.SubItemsExpandWidth = 14;
			this.buttonItem3.Text = "Nhập lại từ SX";
			// 
			// QLKC2NhapTPCmd
			// 
			this.QLKC2NhapTPCmd.AutoOverflowEnabled = true;
			this.QLKC2NhapTPCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapTPCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapTPCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2NhapTPCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2NhapTPCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem13});
			this.QLKC2NhapTPCmd.Location = new System.Drawing.Point(378, 0);
			this.QLKC2NhapTPCmd.Name = "QLKC2NhapTPCmd";
			this.QLKC2NhapTPCmd.Size = new System.Drawing.Size(70, 32);
			this.QLKC2NhapTPCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2NhapTPCmd.TabIndex = 5;
			this.QLKC2NhapTPCmd.Text = " ";
			this.QLKC2NhapTPCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapTPCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapTPCmd.TitleVisible = false;
			// 
			// buttonItem13
			// 
			this.buttonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem13.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem13.Image")));
			this.buttonItem13.Name = "buttonItem13";
			this.buttonItem13.SubItemsExpandWidth = 14;
			this.buttonItem13.Text = "Nhập TP";
			// 
			// QLKC2XuatSanXuatCmd
			// 
			this.QLKC2XuatSanXuatCmd.AutoOverflowEnabled = true;
			this.QLKC2XuatSanXuatCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatSanXuatCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatSanXuatCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2XuatSanXuatCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2XuatSanXuatCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.C2QLKPNhapLai});
			this.QLKC2XuatSanXuatCmd.Location = new System.Drawing.Point(284, 0);
			this.QLKC2XuatSanXuatCmd.Name = "QLKC2XuatSanXuatCmd";
			this.QLKC2XuatSanXuatCmd.Size = new System.Drawing.Size(94, 32);
			this.QLKC2XuatSanXuatCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2XuatSanXuatCmd.TabIndex = 4;
			this.QLKC2XuatSanXuatCmd.Text = " ";
			this.QLKC2XuatSanXuatCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatSanXuatCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatSanXuatCmd.TitleVisible = false;
			// 
			// C2QLKPNhapLai
			// 
			this.C2QLKPNhapLai.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.C2QLKPNhapLai.Image = ((System.Drawing.Image)(resources.GetObject ("C2QLKPNhapLai.Image")));
			this.C2QLKPNhapLai.Name = "C2QLKPNhapLai";
			this.C2QLKPNhapLai.SubItemsExpandWidth = 14;
			this.C2QLKPNhapLai.Text = "Xuất sản xuất";
			// 
			// QLKC2NhapLaiCmd
			// 
			this.QLKC2NhapLaiCmd.AutoOverflowEnabled = true;
			this.QLKC2NhapLaiCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapLaiCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapLaiCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2NhapLaiCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2NhapLaiCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.C2QLKPNL});
			this.QLKC2NhapLaiCmd.Location = new System.Drawing.Point(209, 0);
			this.QLKC2NhapLaiCmd.Name = "QLKC2NhapLaiCmd";
			this.QLKC2NhapLaiCmd.Size = new System.Drawing.Size(75, 32);
			this.QLKC2NhapLaiCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2NhapLaiCmd.TabIndex = 3;
			this.QLKC2NhapLaiCmd.Text = " ";
			this.QLKC2NhapLaiCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapLaiCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2NhapLaiCmd.TitleVisible = false;
			// 
			// C2QLKPNL
			// 
			this.C2QLKPNL.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.C2QLKPNL.Image = ((System.Drawing.Image)(resources.GetObject ("C2QLKPNL.Image")));
			this.C2QLKPNL.Name = "C2QLKPNL";
			this.C2QLKPNL.SubItemsExpandWidth = 14;
			this.C2QLKPNL.Text = "Nhập lại";
			// 
			// QLKC2XuatBanCmd
			// 
			this.QLKC2XuatBanCmd.AutoOverflowEnabled = true;
			this.QLKC2XuatBanCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatBanCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatBanCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2XuatBanCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2XuatBanCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.C2QLKPXuatBan});
			this.QLKC2XuatBanCmd.Location = new System.Drawing.Point(134, 0);
			this.QLKC2XuatBanCmd.Name = "QLKC2XuatBanCmd";
			this.QLKC2XuatBanCmd.Size = new System.Drawing.Size(75, 32);
			this.QLKC2XuatBanCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2XuatBanCmd.TabIndex = 2;
			this.QLKC2XuatBanCmd.Text = " ";
			this.QLKC2XuatBanCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatBanCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2XuatBanCmd.TitleVisible = false;
			// 
			// C2QLKPXuatBan
			// 
			this.C2QLKPXuatBan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.C2QLKPXuatBan.Image = ((System.Drawing.Image)(resources.GetObject ("C2QLKPXuatBan.Image")));
			this.C2QLKPXuatBan.Name = "C2QLKPXuatBan";
			this.C2QLKPXuatBan.SubItemsExpandWidth = 14;
			this.C2QLKPXuatBan.Text = "Xuất bán";
			// 
			// QLKC2PhieuNhapCmd
			// 
			this.QLKC2PhieuNhapCmd.AutoOverflowEnabled = true;
			this.QLKC2PhieuNhapCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2PhieuNhapCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2PhieuNhapCmd.ContainerControlProcessDialogKey = true;
			this.QLKC2PhieuNhapCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.QLKC2PhieuNhapCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.C2QLKPNhapKho});
			this.QLKC2PhieuNhapCmd.Location = new System.Drawing.Point(3, 0);
			this.QLKC2PhieuNhapCmd.Name = "QLKC2PhieuNhapCmd";
			this.QLKC2PhieuNhapCmd.Size = new System.Drawing.Size(131, 32);
			this.QLKC2PhieuNhapCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.QLKC2PhieuNhapCmd.TabIndex = 1;
			this.QLKC2PhieuNhapCmd.Text = " ";
			this.QLKC2PhieuNhapCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2PhieuNhapCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.QLKC2PhieuNhapCmd.TitleVisible = false;
			// 
			// C2QLKPNhapKho
			// 
			this.C2QLKPNhapKho.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.C2QLKPNhapKho.Image = ((System.Drawing.Image)(resources.GetObject ("C2QLKPNhapKho.Image")));
			this.C2QLKPNhapKho.Name = "C2QLKPNhapKho";
			this.C2QLKPNhapKho.SubItemsExpandWidth = 14;
			this.C2QLKPNhapKho.Text = "Nhập mua - Xuất trả";
			// 
			// rip_DanhMuc
			// 
			this.rip_DanhMuc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.rip_DanhMuc.Controls.Add (this.DM_BaoGia);
			this.rip_DanhMuc.Controls.Add (this.DM_DLCtrinh);
			this.rip_DanhMuc.Controls.Add (this.dm_DG_SX);
			this.rip_DanhMuc.Controls.Add (this.dm_DM_NL1);
			this.rip_DanhMuc.Controls.Add (this.NVKTC2DMSoDuTKNBCmd);
			this.rip_DanhMuc.Controls.Add (this.DMC2KhoanMucCmd);
			this.rip_DanhMuc.Controls.Add (this.DMC2TaiKhoanBCCmd);
			this.rip_DanhMuc.Controls.Add (this.DMC2TraCuuCmd);
			this.rip_DanhMuc.Controls.Add (this.DMC2DoiTuongHTCmd);
			this.rip_DanhMuc.Controls.Add (this.DMC2TaiKhoanCmd);
			this.rip_DanhMuc.Controls.Add (this.DMC2DoiTuongCmd);
			this.rip_DanhMuc.Controls.Add (this.DMC2MatHangCmd);
			this.rip_DanhMuc.Controls.Add (this.DMC2TNhomHangCmd);
			this.rip_DanhMuc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rip_DanhMuc.Location = new System.Drawing.Point(0, 56);
			this.rip_DanhMuc.Name = "rip_DanhMuc";
			this.rip_DanhMuc.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.rip_DanhMuc.Size = new System.Drawing.Size(1171, 35);
			this.rip_DanhMuc.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rip_DanhMuc.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rip_DanhMuc.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.rip_DanhMuc.TabIndex = 1;
			// 
			// DM_BaoGia
			// 
			this.DM_BaoGia.AutoOverflowEnabled = true;
			this.DM_BaoGia.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DM_BaoGia.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DM_BaoGia.ContainerControlProcessDialogKey = true;
			this.DM_BaoGia.Dock = System.Windows.Forms.DockStyle.Left;
			this.DM_BaoGia.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem16});
			this.DM_BaoGia.Location = new System.Drawing.Point(1005, 0);
			this.DM_BaoGia.Name = "DM_BaoGia";
			this.DM_BaoGia.Size = new System.Drawing.Size(102, 32);
			this.DM_BaoGia.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.DM_BaoGia.TabIndex = 30;
			this.DM_BaoGia.Text = " ";
			this.DM_BaoGia.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DM_BaoGia.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DM_BaoGia.TitleVisible = false;
			// 
			// buttonItem16
			// 
			this.buttonItem16.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem16.Name = "buttonItem16";
			this.buttonItem16.SubItemsExpandWidth = 14;
			this.buttonItem16.Text = "Báo giá.........";
			// 
			// DM_DLCtrinh
			// 
			this.DM_DLCtrinh.AutoOverflowEnabled = true;
			this.DM_DLCtrinh.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DM_DLCtrinh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DM_DLCtrinh.ContainerControlProcessDialogKey = true;
			this.DM_DLCtrinh.Dock = System.Windows.Forms.DockStyle.Left;
			this.DM_DLCtrinh.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem48});
			this.DM_DLCtrinh.Location = new System.Drawing.Point(925, 0);
			this.DM_DLCtrinh.Name = "DM_DLCtrinh";
			this.DM_DLCtrinh.Size = new System.Drawing.Size(80, 32);
			this.DM_DLCtrinh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.DM_DLCtrinh.TabIndex = 29;
			this.DM_DLCtrinh.Text = " ";
			this.DM_DLCtrinh.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DM_DLCtrinh.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DM_DLCtrinh.TitleVisible = false;
			// 
			// buttonItem48
			// 
			this.buttonItem48.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem48.Name = "buttonItem48";
			this.buttonItem48.SubItemsExpandWidth = 14;
			this.buttonItem48.Text = "Dữ liệu CT";
			this.buttonItem48.Click += new System.EventHandler(this.buttonItem48_Click);
			// 
			// dm_DG_SX
			// 
			this.dm_DG_SX.AutoOverflowEnabled = true;
			this.dm_DG_SX.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dm_DG_SX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dm_DG_SX.ContainerControlProcessDialogKey = true;
			this.dm_DG_SX.Dock = System.Windows.Forms.DockStyle.Left;
			this.dm_DG_SX.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem41});
			this.dm_DG_SX.Location = new System.Drawing.Point(861, 0);
			this.dm_DG_SX.Name = "dm_DG_SX";
			this.dm_DG_SX.Size = new System.Drawing.Size(64, 32);
			this.dm_DG_SX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.dm_DG_SX.TabIndex = 28;
			this.dm_DG_SX.Text = " ";
			this.dm_DG_SX.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dm_DG_SX.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dm_DG_SX.TitleVisible = false;
			// 
			// buttonItem41
			// 
			this.buttonItem41.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem41.Name = "buttonItem41";
			this.buttonItem41.SubItemsExpandWidth = 14;
			this.buttonItem41.Text = "ĐG SX";
			// 
			// dm_DM_NL1
			// 
			this.dm_DM_NL1.AutoOverflowEnabled = true;
			this.dm_DM_NL1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dm_DM_NL1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dm_DM_NL1.ContainerControlProcessDialogKey = true;
			this.dm_DM_NL1.Dock = System.Windows.Forms.DockStyle.Left;
			this.dm_DM_NL1.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.DM_DM_NL});
			this.dm_DM_NL1.Location = new System.Drawing.Point(797, 0);
			this.dm_DM_NL1.Name = "dm_DM_NL1";
			this.dm_DM_NL1.Size = new System.Drawing.Size(64, 32);
			this.dm_DM_NL1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.dm_DM_NL1.TabIndex = 27;
			this.dm_DM_NL1.Text = " ";
			this.dm_DM_NL1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dm_DM_NL1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dm_DM_NL1.TitleVisible = false;
			// 
			// DM_DM_NL
			// 
			this.DM_DM_NL.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.DM_DM_NL.Name = "DM_DM_NL";
			this.DM_DM_NL.SubItemsExpandWidth = 14;
			this.DM_DM_NL.Text = "DM Lái xe";
			// 
			// NVKTC2DMSoDuTKNBCmd
			// 
			this.NVKTC2DMSoDuTKNBCmd.AutoOverflowEnabled = true;
			this.NVKTC2DMSoDuTKNBCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.NVKTC2DMSoDuTKNBCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.NVKTC2DMSoDuTKNBCmd.ContainerControlProcessDialogKey = true;
			this.NVKTC2DMSoDuTKNBCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.NVKTC2DMSoDuTKNBCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.NVKTC2TKNgoaiBangCmd});
			this.NVKTC2DMSoDuTKNBCmd.Location = new System.Drawing.Point(698, 0);
			this.NVKTC2DMSoDuTKNBCmd.Name = "NVKTC2DMSoDuTKNBCmd";
			this.NVKTC2DMSoDuTKNBCmd.Size = new System.Drawing.Size(99, 32);
			this.NVKTC2DMSoDuTKNBCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.NVKTC2DMSoDuTKNBCmd.TabIndex = 26;
			this.NVKTC2DMSoDuTKNBCmd.Text = " ";
			this.NVKTC2DMSoDuTKNBCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.NVKTC2DMSoDuTKNBCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.NVKTC2DMSoDuTKNBCmd.TitleVisible = false;
			this.NVKTC2DMSoDuTKNBCmd.Visible = false;
			// 
			// NVKTC2TKNgoaiBangCmd
			// 
			this.NVKTC2TKNgoaiBangCmd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.NVKTC2TKNgoaiBangCmd.Image = ((System.Drawing.Image)(resources.GetObject ("NVKTC2TKNgoaiBangCmd.Image")));
			this.NVKTC2TKNgoaiBangCmd.Name = "NVKTC2TKNgoaiBangCmd";
			this.NVKTC2TKNgoaiBangCmd.SubItemsExpandWidth = 14;
			this.NVKTC2TKNgoaiBangCmd.Text = "Tài khoản NB";
			// 
			// DMC2KhoanMucCmd
			// 
			this.DMC2KhoanMucCmd.AutoOverflowEnabled = true;
			this.DMC2KhoanMucCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2KhoanMucCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2KhoanMucCmd.ContainerControlProcessDialogKey = true;
			this.DMC2KhoanMucCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.DMC2KhoanMucCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem29});
			this.DMC2KhoanMucCmd.Location = new System.Drawing.Point(614, 0);
			this.DMC2KhoanMucCmd.Name = "DMC2KhoanMucCmd";
			this.DMC2KhoanMucCmd.Size = new System.Drawing.Size(84, 32);
			this.DMC2KhoanMucCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.DMC2KhoanMucCmd.TabIndex = 25;
			this.DMC2KhoanMucCmd.Text = " ";
			this.DMC2KhoanMucCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2KhoanMucCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2KhoanMucCmd.TitleVisible = false;
			// 
			// buttonItem29
			// 
			this.buttonItem29.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem29.Image = ((System.Drawing.Image)(resources.GetObject ("buttonItem29.Image")));
			this.buttonItem29.Name = "buttonItem29";
			this.buttonItem29.SubItemsExpandWidth = 14;
			this.buttonItem29.Text = "Khoản mục";
			// 
			// DMC2TaiKhoanBCCmd
			// 
			this.DMC2TaiKhoanBCCmd.AutoOverflowEnabled = true;
			this.DMC2TaiKhoanBCCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TaiKhoanBCCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TaiKhoanBCCmd.ContainerControlProcessDialogKey = true;
			this.DMC2TaiKhoanBCCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.DMC2TaiKhoanBCCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem20});
			this.DMC2TaiKhoanBCCmd.Location = new System.Drawing.Point(522, 0);
			this.DMC2TaiKhoanBCCmd.Name = "DMC2TaiKhoanBCCmd";
			this.DMC2TaiKhoanBCCmd.Size = new System.Drawing.Size(92, 32);
			this.DMC2TaiKhoanBCCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.DMC2TaiKhoanBCCmd.TabIndex = 23;
			this.DMC2TaiKhoanBCCmd.Text = " ";
			this.DMC2TaiKhoanBCCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TaiKhoanBCCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TaiKhoanBCCmd.TitleVisible = false;
			// 
			// buttonItem20
			// 
			this.buttonItem20.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem20.Name = "buttonItem20";
			this.buttonItem20.SubItemsExpandWidth = 14;
			this.buttonItem20.Text = "Tài khoản BC";
			// 
			// DMC2TraCuuCmd
			// 
			this.DMC2TraCuuCmd.AutoOverflowEnabled = true;
			this.DMC2TraCuuCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TraCuuCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TraCuuCmd.ContainerControlProcessDialogKey = true;
			this.DMC2TraCuuCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.DMC2TraCuuCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem2});
			this.DMC2TraCuuCmd.Location = new System.Drawing.Point(437, 0);
			this.DMC2TraCuuCmd.Name = "DMC2TraCuuCmd";
			this.DMC2TraCuuCmd.Size = new System.Drawing.Size(85, 32);
			this.DMC2TraCuuCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.DMC2TraCuuCmd.TabIndex = 22;
			this.DMC2TraCuuCmd.Text = " ";
			this.DMC2TraCuuCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TraCuuCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TraCuuCmd.TitleVisible = false;
			this.DMC2TraCuuCmd.ItemClick += new System.EventHandler(this.DMC2TraCuuCmd_ItemClick);
			// 
			// buttonItem2
			// 
			this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.buttonItem2.Name = "buttonItem2";
			this.buttonItem2.SubItemsExpandWidth = 14;
			this.buttonItem2.Text = "DM Mặt hàng";
			// 
			// DMC2DoiTuongHTCmd
			// 
			this.DMC2DoiTuongHTCmd.AutoOverflowEnabled = true;
			this.DMC2DoiTuongHTCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2DoiTuongHTCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2DoiTuongHTCmd.ContainerControlProcessDialogKey = true;
			this.DMC2DoiTuongHTCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.DMC2DoiTuongHTCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.Cmd_DTHT});
			this.DMC2DoiTuongHTCmd.Location = new System.Drawing.Point(338, 0);
			this.DMC2DoiTuongHTCmd.Name = "DMC2DoiTuongHTCmd";
			this.DMC2DoiTuongHTCmd.Size = new System.Drawing.Size(99, 32);
			this.DMC2DoiTuongHTCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.DMC2DoiTuongHTCmd.TabIndex = 21;
			this.DMC2DoiTuongHTCmd.Text = " ";
			this.DMC2DoiTuongHTCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2DoiTuongHTCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2DoiTuongHTCmd.TitleVisible = false;
			// 
			// Cmd_DTHT
			// 
			this.Cmd_DTHT.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.Cmd_DTHT.Image = ((System.Drawing.Image)(resources.GetObject ("Cmd_DTHT.Image")));
			this.Cmd_DTHT.Name = "Cmd_DTHT";
			this.Cmd_DTHT.SubItemsExpandWidth = 14;
			this.Cmd_DTHT.Text = "Đối tượng HT";
			// 
			// DMC2TaiKhoanCmd
			// 
			this.DMC2TaiKhoanCmd.AutoOverflowEnabled = true;
			this.DMC2TaiKhoanCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TaiKhoanCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TaiKhoanCmd.ContainerControlProcessDialogKey = true;
			this.DMC2TaiKhoanCmd.Dock = System.Windows.Forms.DockStyle.Left;
			this.DMC2TaiKhoanCmd.Items.AddRange (new DevComponents.DotNetBar.BaseItem[] {
				this.buttonItem1});
			this.DMC2TaiKhoanCmd.Location = new System.Drawing.Point(258, 0);
			this.DMC2TaiKhoanCmd.Name = "DMC2TaiKhoanCmd";
			this.DMC2TaiKhoanCmd.Size = new System.Drawing.Size(80, 32);
			this.DMC2TaiKhoanCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.DMC2TaiKhoanCmd.TabIndex = 20;
			this.DMC2TaiKhoanCmd.Text = " ";
			this.DMC2TaiKhoanCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TaiKhoanCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.DMC2TaiKhoanCmd.TitleVisible = false;
		}
	}
}
