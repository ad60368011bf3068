/*
 * Lays out the main form's ribbon panels, set hidden here, each holding left-docked bars with one
 * image-and-text button, some wired to click handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Generic;



using DevComponents.DotNetBar;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;


using C1.Win.C1FlexGrid.Util;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using System.IO.Compression;
using System.Windows.Forms.VisualStyles;



using System.Data.SqlClient;


using System.Xml.Serialization;

namespace KEEPING.UI
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
         /// <summary>
         /// Bars added last to a panel's Controls dock leftmost, matching their smallest Location
         /// X.
         /// </summary>
         private void InitializeComponentPart2() {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

          #region KT_TKTHPSTK

          this.KT_TKTHPSTK.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.KT_TKTHPSTK.ContainerControlProcessDialogKey = true;
          this.KT_TKTHPSTK.Dock = System.Windows.Forms.DockStyle.Left;
          this.KT_TKTHPSTK.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem42 });
          this.KT_TKTHPSTK.Location = new System.Drawing.Point(730, 0);
          this.KT_TKTHPSTK.Name = "KT_TKTHPSTK";
          this.KT_TKTHPSTK.Size = new System.Drawing.Size(74, 32);
          this.KT_TKTHPSTK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.KT_TKTHPSTK.TabIndex = 19;
          this.KT_TKTHPSTK.Text = " ";
          this.KT_TKTHPSTK.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.KT_TKTHPSTK.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.KT_TKTHPSTK.TitleVisible = false;

          this.buttonItem42.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem42.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem42.Image")));
          this.buttonItem42.Name = "buttonItem42";
          this.buttonItem42.SubItemsExpandWidth = 14;
          this.buttonItem42.Text = "Gửi đồ";
          this.buttonItem42.Click += new System.EventHandler(this.buttonItem42_Click);

          #endregion

          #region NVKTC2CTNgoaiBangCmd

          this.NVKTC2CTNgoaiBangCmd.AutoOverflowEnabled = true;
          this.NVKTC2CTNgoaiBangCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2CTNgoaiBangCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2CTNgoaiBangCmd.ContainerControlProcessDialogKey = true;
          this.NVKTC2CTNgoaiBangCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.NVKTC2CTNgoaiBangCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnCTPSTKNB });
          this.NVKTC2CTNgoaiBangCmd.Location = new System.Drawing.Point(652, 0);
          this.NVKTC2CTNgoaiBangCmd.Name = "NVKTC2CTNgoaiBangCmd";
          this.NVKTC2CTNgoaiBangCmd.Size = new System.Drawing.Size(78, 32);
          this.NVKTC2CTNgoaiBangCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.NVKTC2CTNgoaiBangCmd.TabIndex = 15;
          this.NVKTC2CTNgoaiBangCmd.Text = " ";
          this.NVKTC2CTNgoaiBangCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2CTNgoaiBangCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2CTNgoaiBangCmd.TitleVisible = false;
          this.NVKTC2CTNgoaiBangCmd.Visible = false;
          this.NVKTC2CTNgoaiBangCmd.ItemClick += new System.EventHandler(this.NVKTC2CTNgoaiBangCmd_ItemClick);

          this.btnCTPSTKNB.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.btnCTPSTKNB.Image = ((System.Drawing.Image)(resources.GetObject("btnCTPSTKNB.Image")));
          this.btnCTPSTKNB.Name = "btnCTPSTKNB";
          this.btnCTPSTKNB.SubItemsExpandWidth = 14;
          this.btnCTPSTKNB.Text = "Giặt đồ";

          #endregion

          #region NVKTC2HDBanCmd

          this.NVKTC2HDBanCmd.AutoOverflowEnabled = true;
          this.NVKTC2HDBanCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2HDBanCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2HDBanCmd.ContainerControlProcessDialogKey = true;
          this.NVKTC2HDBanCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.NVKTC2HDBanCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnHDBan });
          this.NVKTC2HDBanCmd.Location = new System.Drawing.Point(534, 0);
          this.NVKTC2HDBanCmd.Name = "NVKTC2HDBanCmd";
          this.NVKTC2HDBanCmd.Size = new System.Drawing.Size(118, 32);
          this.NVKTC2HDBanCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.NVKTC2HDBanCmd.TabIndex = 18;
          this.NVKTC2HDBanCmd.Text = " ";
          this.NVKTC2HDBanCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2HDBanCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2HDBanCmd.TitleVisible = false;

          this.btnHDBan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.btnHDBan.Image = ((System.Drawing.Image)(resources.GetObject("btnHDBan.Image")));
          this.btnHDBan.Name = "btnHDBan";
          this.btnHDBan.SubItemsExpandWidth = 14;
          this.btnHDBan.Text = "Giao đồ cho Sale";
          this.btnHDBan.Click += new System.EventHandler(this.btnHDBan_Click);

          #endregion

          #region NVKTC2HDMuaCmd

          this.NVKTC2HDMuaCmd.AutoOverflowEnabled = true;
          this.NVKTC2HDMuaCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2HDMuaCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2HDMuaCmd.ContainerControlProcessDialogKey = true;
          this.NVKTC2HDMuaCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.NVKTC2HDMuaCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnHDMua });
          this.NVKTC2HDMuaCmd.Location = new System.Drawing.Point(420, 0);
          this.NVKTC2HDMuaCmd.Name = "NVKTC2HDMuaCmd";
          this.NVKTC2HDMuaCmd.Size = new System.Drawing.Size(114, 32);
          this.NVKTC2HDMuaCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.NVKTC2HDMuaCmd.TabIndex = 17;
          this.NVKTC2HDMuaCmd.Text = " ";
          this.NVKTC2HDMuaCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2HDMuaCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2HDMuaCmd.TitleVisible = false;

          this.btnHDMua.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.btnHDMua.Image = ((System.Drawing.Image)(resources.GetObject("btnHDMua.Image")));
          this.btnHDMua.Name = "btnHDMua";
          this.btnHDMua.SubItemsExpandWidth = 14;
          this.btnHDMua.Text = "Nhận đồ từ Sale";
          this.btnHDMua.Click += new System.EventHandler(this.btnHDMua_Click);

          #endregion

          #region NVKTC2UNCCmd

          this.NVKTC2UNCCmd.AutoOverflowEnabled = true;
          this.NVKTC2UNCCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2UNCCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2UNCCmd.ContainerControlProcessDialogKey = true;
          this.NVKTC2UNCCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.NVKTC2UNCCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btnUNChi });
          this.NVKTC2UNCCmd.Location = new System.Drawing.Point(279, 0);
          this.NVKTC2UNCCmd.Name = "NVKTC2UNCCmd";
          this.NVKTC2UNCCmd.Size = new System.Drawing.Size(141, 32);
          this.NVKTC2UNCCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.NVKTC2UNCCmd.TabIndex = 16;
          this.NVKTC2UNCCmd.Text = " ";
          this.NVKTC2UNCCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2UNCCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2UNCCmd.TitleVisible = false;

          this.btnUNChi.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.btnUNChi.Image = ((System.Drawing.Image)(resources.GetObject("btnUNChi.Image")));
          this.btnUNChi.Name = "btnUNChi";
          this.btnUNChi.SubItemsExpandWidth = 14;
          this.btnUNChi.Text = "Y/C Nhận đồ từ khách";
          this.btnUNChi.Click += new System.EventHandler(this.btnUNChi_Click);

          #endregion

          #region NVKTC2ChungTuCmd

          this.NVKTC2ChungTuCmd.AutoOverflowEnabled = true;
          this.NVKTC2ChungTuCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2ChungTuCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2ChungTuCmd.ContainerControlProcessDialogKey = true;
          this.NVKTC2ChungTuCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.NVKTC2ChungTuCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.Cmd_CTKT });
          this.NVKTC2ChungTuCmd.Location = new System.Drawing.Point(185, 0);
          this.NVKTC2ChungTuCmd.Name = "NVKTC2ChungTuCmd";
          this.NVKTC2ChungTuCmd.Size = new System.Drawing.Size(94, 32);
          this.NVKTC2ChungTuCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.NVKTC2ChungTuCmd.TabIndex = 10;
          this.NVKTC2ChungTuCmd.Text = " ";
          this.NVKTC2ChungTuCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2ChungTuCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2ChungTuCmd.TitleVisible = false;
          this.NVKTC2ChungTuCmd.Click += new System.EventHandler(this.NVKTC2ChungTuCmd_Click);

          this.Cmd_CTKT.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.Cmd_CTKT.Image = ((System.Drawing.Image)(resources.GetObject("Cmd_CTKT.Image")));
          this.Cmd_CTKT.Name = "Cmd_CTKT";
          this.Cmd_CTKT.SubItemsExpandWidth = 14;
          this.Cmd_CTKT.Text = "Điều khiển";

          #endregion

          #region NVKTC2PhieuChiCmd

          this.NVKTC2PhieuChiCmd.AutoOverflowEnabled = true;
          this.NVKTC2PhieuChiCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2PhieuChiCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2PhieuChiCmd.ContainerControlProcessDialogKey = true;
          this.NVKTC2PhieuChiCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.NVKTC2PhieuChiCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.C2QLPhieuChi });
          this.NVKTC2PhieuChiCmd.Location = new System.Drawing.Point(101, 0);
          this.NVKTC2PhieuChiCmd.Name = "NVKTC2PhieuChiCmd";
          this.NVKTC2PhieuChiCmd.Size = new System.Drawing.Size(84, 32);
          this.NVKTC2PhieuChiCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.NVKTC2PhieuChiCmd.TabIndex = 9;
          this.NVKTC2PhieuChiCmd.Text = " ";
          this.NVKTC2PhieuChiCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2PhieuChiCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2PhieuChiCmd.TitleVisible = false;

          this.C2QLPhieuChi.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.C2QLPhieuChi.Image = ((System.Drawing.Image)(resources.GetObject("C2QLPhieuChi.Image")));
          this.C2QLPhieuChi.Name = "C2QLPhieuChi";
          this.C2QLPhieuChi.SubItemsExpandWidth = 14;
          this.C2QLPhieuChi.Text = "Thuê, Gửi";
          this.C2QLPhieuChi.Click += new System.EventHandler(this.C2QLPhieuChi_Click);

          #endregion

          #region NVKTC2PhieuThuCmd

          this.NVKTC2PhieuThuCmd.AutoOverflowEnabled = true;
          this.NVKTC2PhieuThuCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2PhieuThuCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2PhieuThuCmd.ContainerControlProcessDialogKey = true;
          this.NVKTC2PhieuThuCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.NVKTC2PhieuThuCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.C2QLPhieuThu });
          this.NVKTC2PhieuThuCmd.Location = new System.Drawing.Point(3, 0);
          this.NVKTC2PhieuThuCmd.Name = "NVKTC2PhieuThuCmd";
          this.NVKTC2PhieuThuCmd.Size = new System.Drawing.Size(98, 32);
          this.NVKTC2PhieuThuCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.NVKTC2PhieuThuCmd.TabIndex = 8;
          this.NVKTC2PhieuThuCmd.Text = " ";
          this.NVKTC2PhieuThuCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2PhieuThuCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.NVKTC2PhieuThuCmd.TitleVisible = false;
          // C2QLPhieuThu
          this.C2QLPhieuThu.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.C2QLPhieuThu.Image = ((System.Drawing.Image)(resources.GetObject("C2QLPhieuThu.Image")));
          this.C2QLPhieuThu.Name = "C2QLPhieuThu";
          this.C2QLPhieuThu.SubItemsExpandWidth = 14;
          this.C2QLPhieuThu.Text = "Giặt đồ từ tủ";
          this.C2QLPhieuThu.Click += new System.EventHandler(this.C2QLPhieuThu_Click);
          #endregion

          #region rip_GiaVon

          this.rip_GiaVon.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.rip_GiaVon.Controls.Add(this.CHTC2XuatHuyCmd);
          this.rip_GiaVon.Controls.Add(this.CHTC2ChuyenPPCmd);
          this.rip_GiaVon.Controls.Add(this.CHTC2NhapLaiCmd);
          this.rip_GiaVon.Controls.Add(this.CHTC2XuatBanCmd);
          this.rip_GiaVon.Controls.Add(this.CHTC2XuatTraCmd);
          this.rip_GiaVon.Controls.Add(this.CHTC2NhapMuaCmd);
          this.rip_GiaVon.Controls.Add(this.CHTC2NhapNoiBoCmd);
          this.rip_GiaVon.Controls.Add(this.CHTC2XuatNoiBoCmd);
          this.rip_GiaVon.Controls.Add(this.CHTC2NhapLaiTuSanXuatCmd);
          this.rip_GiaVon.Controls.Add(this.CHTC2XuatSanXuatCmd);
          this.rip_GiaVon.Dock = System.Windows.Forms.DockStyle.Fill;
          this.rip_GiaVon.Location = new System.Drawing.Point(0, 56);
          this.rip_GiaVon.Name = "rip_GiaVon";
          this.rip_GiaVon.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
          this.rip_GiaVon.Size = new System.Drawing.Size(1134, 35);
          this.rip_GiaVon.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.rip_GiaVon.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.rip_GiaVon.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.rip_GiaVon.TabIndex = 8;
          this.rip_GiaVon.Visible = false;

          #region CHTC2XuatHuyCmd

          this.CHTC2XuatHuyCmd.AutoOverflowEnabled = true;
          this.CHTC2XuatHuyCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatHuyCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatHuyCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2XuatHuyCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2XuatHuyCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem33 });
          this.CHTC2XuatHuyCmd.Location = new System.Drawing.Point(784, 0);
          this.CHTC2XuatHuyCmd.Name = "CHTC2XuatHuyCmd";
          this.CHTC2XuatHuyCmd.Size = new System.Drawing.Size(88, 32);
          this.CHTC2XuatHuyCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2XuatHuyCmd.TabIndex = 29;
          this.CHTC2XuatHuyCmd.Text = " ";
          this.CHTC2XuatHuyCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatHuyCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatHuyCmd.TitleVisible = false;

          this.buttonItem33.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem33.Name = "buttonItem33";
          this.buttonItem33.SubItemsExpandWidth = 14;
          this.buttonItem33.Text = "Xuất hủy";

          #endregion

          #region CHTC2ChuyenPPCmd

          this.CHTC2ChuyenPPCmd.AutoOverflowEnabled = true;
          this.CHTC2ChuyenPPCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2ChuyenPPCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2ChuyenPPCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2ChuyenPPCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2ChuyenPPCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.n });
          this.CHTC2ChuyenPPCmd.Location = new System.Drawing.Point(696, 0);
          this.CHTC2ChuyenPPCmd.Name = "CHTC2ChuyenPPCmd";
          this.CHTC2ChuyenPPCmd.Size = new System.Drawing.Size(88, 32);
          this.CHTC2ChuyenPPCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2ChuyenPPCmd.TabIndex = 28;
          this.CHTC2ChuyenPPCmd.Text = " ";
          this.CHTC2ChuyenPPCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2ChuyenPPCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2ChuyenPPCmd.TitleVisible = false;

          this.n.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.n.Name = "n";
          this.n.SubItemsExpandWidth = 14;
          this.n.Text = "Chuyển PP";

          #endregion

          #region CHTC2NhapLaiCmd

          this.CHTC2NhapLaiCmd.AutoOverflowEnabled = true;
          this.CHTC2NhapLaiCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapLaiCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapLaiCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2NhapLaiCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2NhapLaiCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem12 });
          this.CHTC2NhapLaiCmd.Location = new System.Drawing.Point(618, 0);
          this.CHTC2NhapLaiCmd.Name = "CHTC2NhapLaiCmd";
          this.CHTC2NhapLaiCmd.Size = new System.Drawing.Size(78, 32);
          this.CHTC2NhapLaiCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2NhapLaiCmd.TabIndex = 27;
          this.CHTC2NhapLaiCmd.Text = " ";
          this.CHTC2NhapLaiCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapLaiCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapLaiCmd.TitleVisible = false;

          this.buttonItem12.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem12.Name = "buttonItem12";
          this.buttonItem12.SubItemsExpandWidth = 14;
          this.buttonItem12.Text = "Nhập lại";

          #endregion

          #region CHTC2XuatBanCmd

          this.CHTC2XuatBanCmd.AutoOverflowEnabled = true;
          this.CHTC2XuatBanCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatBanCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatBanCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2XuatBanCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2XuatBanCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem11 });
          this.CHTC2XuatBanCmd.Location = new System.Drawing.Point(540, 0);
          this.CHTC2XuatBanCmd.Name = "CHTC2XuatBanCmd";
          this.CHTC2XuatBanCmd.Size = new System.Drawing.Size(78, 32);
          this.CHTC2XuatBanCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2XuatBanCmd.TabIndex = 26;
          this.CHTC2XuatBanCmd.Text = " ";
          this.CHTC2XuatBanCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatBanCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatBanCmd.TitleVisible = false;

          this.buttonItem11.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem11.Name = "buttonItem11";
          this.buttonItem11.SubItemsExpandWidth = 14;
          this.buttonItem11.Text = "Xuất bán";

          #endregion

          #region CHTC2XuatTraCmd

          this.CHTC2XuatTraCmd.AutoOverflowEnabled = true;
          this.CHTC2XuatTraCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatTraCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatTraCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2XuatTraCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2XuatTraCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem10 });
          this.CHTC2XuatTraCmd.Location = new System.Drawing.Point(469, 0);
          this.CHTC2XuatTraCmd.Name = "CHTC2XuatTraCmd";
          this.CHTC2XuatTraCmd.Size = new System.Drawing.Size(71, 32);
          this.CHTC2XuatTraCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2XuatTraCmd.TabIndex = 25;
          this.CHTC2XuatTraCmd.Text = " ";
          this.CHTC2XuatTraCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatTraCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatTraCmd.TitleVisible = false;

          this.buttonItem10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem10.Name = "buttonItem10";
          this.buttonItem10.SubItemsExpandWidth = 14;
          this.buttonItem10.Text = "Xuất trả";

          #endregion

          #region CHTC2NhapMuaCmd

          this.CHTC2NhapMuaCmd.AutoOverflowEnabled = true;
          this.CHTC2NhapMuaCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapMuaCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapMuaCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2NhapMuaCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2NhapMuaCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem8 });
          this.CHTC2NhapMuaCmd.Location = new System.Drawing.Point(390, 0);
          this.CHTC2NhapMuaCmd.Name = "CHTC2NhapMuaCmd";
          this.CHTC2NhapMuaCmd.Size = new System.Drawing.Size(79, 32);
          this.CHTC2NhapMuaCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2NhapMuaCmd.TabIndex = 24;
          this.CHTC2NhapMuaCmd.Text = " ";
          this.CHTC2NhapMuaCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapMuaCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapMuaCmd.TitleVisible = false;

          this.buttonItem8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem8.Name = "buttonItem8";
          this.buttonItem8.SubItemsExpandWidth = 14;
          this.buttonItem8.Text = "Nhập mua";

          #endregion

          #region CHTC2NhapNoiBoCmd

          this.CHTC2NhapNoiBoCmd.AutoOverflowEnabled = true;
          this.CHTC2NhapNoiBoCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapNoiBoCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapNoiBoCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2NhapNoiBoCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2NhapNoiBoCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.NhapNoiBoCmd });
          this.CHTC2NhapNoiBoCmd.Location = new System.Drawing.Point(296, 0);
          this.CHTC2NhapNoiBoCmd.Name = "CHTC2NhapNoiBoCmd";
          this.CHTC2NhapNoiBoCmd.Size = new System.Drawing.Size(94, 32);
          this.CHTC2NhapNoiBoCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2NhapNoiBoCmd.TabIndex = 23;
          this.CHTC2NhapNoiBoCmd.Text = " ";
          this.CHTC2NhapNoiBoCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapNoiBoCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapNoiBoCmd.TitleVisible = false;

          this.NhapNoiBoCmd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.NhapNoiBoCmd.Name = "NhapNoiBoCmd";
          this.NhapNoiBoCmd.SubItemsExpandWidth = 14;
          this.NhapNoiBoCmd.Text = "Nhập nội bộ";

          #endregion

          #region CHTC2XuatNoiBoCmd

          this.CHTC2XuatNoiBoCmd.AutoOverflowEnabled = true;
          this.CHTC2XuatNoiBoCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatNoiBoCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatNoiBoCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2XuatNoiBoCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2XuatNoiBoCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.XuatNoiBoCmd });
          this.CHTC2XuatNoiBoCmd.Location = new System.Drawing.Point(207, 0);
          this.CHTC2XuatNoiBoCmd.Name = "CHTC2XuatNoiBoCmd";
          this.CHTC2XuatNoiBoCmd.Size = new System.Drawing.Size(89, 32);
          this.CHTC2XuatNoiBoCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2XuatNoiBoCmd.TabIndex = 22;
          this.CHTC2XuatNoiBoCmd.Text = " ";
          this.CHTC2XuatNoiBoCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatNoiBoCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatNoiBoCmd.TitleVisible = false;

          this.XuatNoiBoCmd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.XuatNoiBoCmd.Name = "XuatNoiBoCmd";
          this.XuatNoiBoCmd.SubItemsExpandWidth = 14;
          this.XuatNoiBoCmd.Text = "Xuất nội bộ";

          #endregion

          #region CHTC2NhapLaiTuSanXuatCmd

          this.CHTC2NhapLaiTuSanXuatCmd.AutoOverflowEnabled = true;
          this.CHTC2NhapLaiTuSanXuatCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapLaiTuSanXuatCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapLaiTuSanXuatCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2NhapLaiTuSanXuatCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2NhapLaiTuSanXuatCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.NhapLaiTuSanXuatCmd });
          this.CHTC2NhapLaiTuSanXuatCmd.Location = new System.Drawing.Point(105, 0);
          this.CHTC2NhapLaiTuSanXuatCmd.Name = "CHTC2NhapLaiTuSanXuatCmd";
          this.CHTC2NhapLaiTuSanXuatCmd.Size = new System.Drawing.Size(102, 32);
          this.CHTC2NhapLaiTuSanXuatCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2NhapLaiTuSanXuatCmd.TabIndex = 20;
          this.CHTC2NhapLaiTuSanXuatCmd.Text = " ";
          this.CHTC2NhapLaiTuSanXuatCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapLaiTuSanXuatCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2NhapLaiTuSanXuatCmd.TitleVisible = false;

          this.NhapLaiTuSanXuatCmd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.NhapLaiTuSanXuatCmd.Name = "NhapLaiTuSanXuatCmd";
          this.NhapLaiTuSanXuatCmd.SubItemsExpandWidth = 14;
          this.NhapLaiTuSanXuatCmd.Text = "Tra cứu";

          #endregion

          #region CHTC2XuatSanXuatCmd

          this.CHTC2XuatSanXuatCmd.AutoOverflowEnabled = true;
          this.CHTC2XuatSanXuatCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatSanXuatCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatSanXuatCmd.ContainerControlProcessDialogKey = true;
          this.CHTC2XuatSanXuatCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.CHTC2XuatSanXuatCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem7 });
          this.CHTC2XuatSanXuatCmd.Location = new System.Drawing.Point(3, 0);
          this.CHTC2XuatSanXuatCmd.Name = "CHTC2XuatSanXuatCmd";
          this.CHTC2XuatSanXuatCmd.Size = new System.Drawing.Size(102, 32);
          this.CHTC2XuatSanXuatCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.CHTC2XuatSanXuatCmd.TabIndex = 19;
          this.CHTC2XuatSanXuatCmd.Text = " ";
          this.CHTC2XuatSanXuatCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatSanXuatCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.CHTC2XuatSanXuatCmd.TitleVisible = false;

          this.buttonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem7.Name = "buttonItem7";
          this.buttonItem7.SubItemsExpandWidth = 14;
          this.buttonItem7.Text = "Khám bệnh";

          #endregion

          #endregion

          #region rip_DLBanDau

          this.rip_DLBanDau.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.rip_DLBanDau.Controls.Add(this.DN_Veryfile);
          this.rip_DLBanDau.Controls.Add(this.DLDC2DauNamTKNBCmd);
          this.rip_DLBanDau.Controls.Add(this.DLDC2DauNamMHCmd);
          this.rip_DLBanDau.Controls.Add(this.DLDC2DauNamTKCmd);
          this.rip_DLBanDau.Dock = System.Windows.Forms.DockStyle.Fill;
          this.rip_DLBanDau.Location = new System.Drawing.Point(0, 56);
          this.rip_DLBanDau.Name = "rip_DLBanDau";
          this.rip_DLBanDau.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
          this.rip_DLBanDau.Size = new System.Drawing.Size(1134, 35);
          this.rip_DLBanDau.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.rip_DLBanDau.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.rip_DLBanDau.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.rip_DLBanDau.TabIndex = 4;
          this.rip_DLBanDau.Visible = false;

          #region DN_Veryfile

          this.DN_Veryfile.AutoOverflowEnabled = true;
          this.DN_Veryfile.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DN_Veryfile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DN_Veryfile.ContainerControlProcessDialogKey = true;
          this.DN_Veryfile.Dock = System.Windows.Forms.DockStyle.Left;
          this.DN_Veryfile.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem44 });
          this.DN_Veryfile.Location = new System.Drawing.Point(376, 0);
          this.DN_Veryfile.Name = "DN_Veryfile";
          this.DN_Veryfile.Size = new System.Drawing.Size(90, 32);
          this.DN_Veryfile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.DN_Veryfile.TabIndex = 12;
          this.DN_Veryfile.Text = " ";
          this.DN_Veryfile.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DN_Veryfile.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DN_Veryfile.TitleVisible = false;

          this.buttonItem44.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem44.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem44.Image")));
          this.buttonItem44.Name = "buttonItem44";
          this.buttonItem44.SubItemsExpandWidth = 14;
          this.buttonItem44.Text = "Cân đối kho";

          #endregion

          // DLDC2DauNamTKNBCmd
          this.DLDC2DauNamTKNBCmd.AutoOverflowEnabled = true;
          this.DLDC2DauNamTKNBCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamTKNBCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamTKNBCmd.ContainerControlProcessDialogKey = true;
          this.DLDC2DauNamTKNBCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.DLDC2DauNamTKNBCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem4 });
          this.DLDC2DauNamTKNBCmd.Location = new System.Drawing.Point(277, 0);
          this.DLDC2DauNamTKNBCmd.Name = "DLDC2DauNamTKNBCmd";
          this.DLDC2DauNamTKNBCmd.Size = new System.Drawing.Size(99, 32);
          this.DLDC2DauNamTKNBCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.DLDC2DauNamTKNBCmd.TabIndex = 11;
          this.DLDC2DauNamTKNBCmd.Text = " ";
          this.DLDC2DauNamTKNBCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamTKNBCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamTKNBCmd.TitleVisible = false;
          // buttonItem4
          this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem4.Image")));
          this.buttonItem4.Name = "buttonItem4";
          this.buttonItem4.SubItemsExpandWidth = 14;
          this.buttonItem4.Text = "Học sinh - kỳ";
          // DLDC2DauNamMHCmd
          this.DLDC2DauNamMHCmd.AutoOverflowEnabled = true;
          this.DLDC2DauNamMHCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamMHCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamMHCmd.ContainerControlProcessDialogKey = true;
          this.DLDC2DauNamMHCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.DLDC2DauNamMHCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.C2DLBDKhoHH });
          this.DLDC2DauNamMHCmd.Location = new System.Drawing.Point(140, 0);
          this.DLDC2DauNamMHCmd.Name = "DLDC2DauNamMHCmd";
          this.DLDC2DauNamMHCmd.Size = new System.Drawing.Size(137, 32);
          this.DLDC2DauNamMHCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.DLDC2DauNamMHCmd.TabIndex = 10;
          this.DLDC2DauNamMHCmd.Text = " ";
          this.DLDC2DauNamMHCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamMHCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamMHCmd.TitleVisible = false;
          // C2DLBDKhoHH
          this.C2DLBDKhoHH.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.C2DLBDKhoHH.Image = ((System.Drawing.Image)(resources.GetObject("C2DLBDKhoHH.Image")));
          this.C2DLBDKhoHH.Name = "C2DLBDKhoHH";
          this.C2DLBDKhoHH.SubItemsExpandWidth = 14;
          this.C2DLBDKhoHH.Text = "Đầu năm mặt hàng";
          // DLDC2DauNamTKCmd
          this.DLDC2DauNamTKCmd.AutoOverflowEnabled = true;
          this.DLDC2DauNamTKCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamTKCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamTKCmd.ContainerControlProcessDialogKey = true;
          this.DLDC2DauNamTKCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.DLDC2DauNamTKCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.C2DLDNTaiKhoan });
          this.DLDC2DauNamTKCmd.Location = new System.Drawing.Point(3, 0);
          this.DLDC2DauNamTKCmd.Name = "DLDC2DauNamTKCmd";
          this.DLDC2DauNamTKCmd.Size = new System.Drawing.Size(137, 32);
          this.DLDC2DauNamTKCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.DLDC2DauNamTKCmd.TabIndex = 9;
          this.DLDC2DauNamTKCmd.Text = " ";
          this.DLDC2DauNamTKCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamTKCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DLDC2DauNamTKCmd.TitleVisible = false;
          // C2DLDNTaiKhoan
          this.C2DLDNTaiKhoan.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.C2DLDNTaiKhoan.Image = ((System.Drawing.Image)(resources.GetObject("C2DLDNTaiKhoan.Image")));
          this.C2DLDNTaiKhoan.Name = "C2DLDNTaiKhoan";
          this.C2DLDNTaiKhoan.SubItemsExpandWidth = 14;
          this.C2DLDNTaiKhoan.Text = "Đầu năm tài khoản";
          #endregion

          #region rip_QuanTri

          this.rip_QuanTri.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.rip_QuanTri.Controls.Add(this.QT_TSTC);
          this.rip_QuanTri.Controls.Add(this.QTri_ChotSo);
          this.rip_QuanTri.Controls.Add(this.Admi_Export);
          this.rip_QuanTri.Controls.Add(this.DM_Map_MH);
          this.rip_QuanTri.Controls.Add(this.AZNamTCCmd);
          this.rip_QuanTri.Controls.Add(this.AZKhoaDLCmd);
          this.rip_QuanTri.Controls.Add(this.AZCCDKTCmd);
          this.rip_QuanTri.Controls.Add(this.ribbonBar1);
          this.rip_QuanTri.Controls.Add(this.QTC2AZCmd);
          this.rip_QuanTri.Controls.Add(this.QTC2TTCaNhanCmd);
          this.rip_QuanTri.Controls.Add(this.QTC2NguoiDungCmd);
          this.rip_QuanTri.Dock = System.Windows.Forms.DockStyle.Fill;
          this.rip_QuanTri.Location = new System.Drawing.Point(0, 56);
          this.rip_QuanTri.Name = "rip_QuanTri";
          this.rip_QuanTri.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
          this.rip_QuanTri.Size = new System.Drawing.Size(1134, 35);
          this.rip_QuanTri.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.rip_QuanTri.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.rip_QuanTri.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.rip_QuanTri.TabIndex = 7;
          this.rip_QuanTri.Visible = false;

          #region QT_TSTC
          // QT_TSTC
          this.QT_TSTC.AutoOverflowEnabled = true;
          this.QT_TSTC.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.QT_TSTC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.QT_TSTC.ContainerControlProcessDialogKey = true;
          this.QT_TSTC.Dock = System.Windows.Forms.DockStyle.Left;
          this.QT_TSTC.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem14});
          this.QT_TSTC.Location = new System.Drawing.Point(981, 0);
          this.QT_TSTC.Name = "QT_TSTC";
          this.QT_TSTC.Size = new System.Drawing.Size(97, 32);
          this.QT_TSTC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.QT_TSTC.TabIndex = 29;
          this.QT_TSTC.Text = " ";
          this.QT_TSTC.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.QT_TSTC.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.QT_TSTC.TitleVisible = false;
          // buttonItem14
          this.buttonItem14.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem14.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem14.Image")));
          this.buttonItem14.Name = "buttonItem14";
          this.buttonItem14.SubItemsExpandWidth = 14;
          this.buttonItem14.Text = "Thông số TC";
          this.buttonItem14.Click += new System.EventHandler(this.buttonItem14_Click);

          #endregion

          #region QTri_ChotSo

          this.QTri_ChotSo.AutoOverflowEnabled = true;
          this.QTri_ChotSo.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.QTri_ChotSo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.QTri_ChotSo.ContainerControlProcessDialogKey = true;
          this.QTri_ChotSo.Dock = System.Windows.Forms.DockStyle.Left;
          this.QTri_ChotSo.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.QT_ChotSo });
          this.QTri_ChotSo.Location = new System.Drawing.Point(874, 0);
          this.QTri_ChotSo.Name = "QTri_ChotSo";
          this.QTri_ChotSo.Size = new System.Drawing.Size(107, 32);
          this.QTri_ChotSo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.QTri_ChotSo.TabIndex = 28;
          this.QTri_ChotSo.Text = " ";
          this.QTri_ChotSo.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.QTri_ChotSo.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.QTri_ChotSo.TitleVisible = false;
          this.QTri_ChotSo.Visible = false;

          this.QT_ChotSo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.QT_ChotSo.Image = ((System.Drawing.Image)(resources.GetObject("QT_ChotSo.Image")));
          this.QT_ChotSo.Name = "QT_ChotSo";
          this.QT_ChotSo.SubItemsExpandWidth = 14;
          this.QT_ChotSo.Text = "Chuyển số dư";

          #endregion

          #region Admi_Export

          this.Admi_Export.AutoOverflowEnabled = true;
          this.Admi_Export.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.Admi_Export.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.Admi_Export.ContainerControlProcessDialogKey = true;
          this.Admi_Export.Dock = System.Windows.Forms.DockStyle.Left;
          this.Admi_Export.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem56 });
          this.Admi_Export.Location = new System.Drawing.Point(795, 0);
          this.Admi_Export.Name = "Admi_Export";
          this.Admi_Export.Size = new System.Drawing.Size(79, 32);
          this.Admi_Export.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.Admi_Export.TabIndex = 26;
          this.Admi_Export.Text = " ";
          this.Admi_Export.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.Admi_Export.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.Admi_Export.TitleVisible = false;
          this.Admi_Export.Visible = false;

          this.buttonItem56.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem56.Name = "buttonItem56";
          this.buttonItem56.SubItemsExpandWidth = 14;
          this.buttonItem56.Text = "Nhắc việc";

          #endregion

          #region DM_Map_MH

          this.DM_Map_MH.AutoOverflowEnabled = true;
          this.DM_Map_MH.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DM_Map_MH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DM_Map_MH.ContainerControlProcessDialogKey = true;
          this.DM_Map_MH.Dock = System.Windows.Forms.DockStyle.Left;
          this.DM_Map_MH.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.btn_Map });
          this.DM_Map_MH.Location = new System.Drawing.Point(678, 0);
          this.DM_Map_MH.Name = "DM_Map_MH";
          this.DM_Map_MH.Size = new System.Drawing.Size(117, 32);
          this.DM_Map_MH.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.DM_Map_MH.TabIndex = 25;
          this.DM_Map_MH.Text = " ";
          this.DM_Map_MH.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DM_Map_MH.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.DM_Map_MH.TitleVisible = false;
          this.DM_Map_MH.Visible = false;

          this.btn_Map.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.btn_Map.Name = "btn_Map";
          this.btn_Map.SubItemsExpandWidth = 14;
          this.btn_Map.Text = "Quản lý công viêc";

          #endregion

          #region AZNamTCCmd

          this.AZNamTCCmd.AutoOverflowEnabled = true;
          this.AZNamTCCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.AZNamTCCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.AZNamTCCmd.ContainerControlProcessDialogKey = true;
          this.AZNamTCCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.AZNamTCCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem45 });
          this.AZNamTCCmd.Location = new System.Drawing.Point(606, 0);
          this.AZNamTCCmd.Name = "AZNamTCCmd";
          this.AZNamTCCmd.Size = new System.Drawing.Size(72, 32);
          this.AZNamTCCmd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
          this.AZNamTCCmd.TabIndex = 24;
          this.AZNamTCCmd.Text = " ";
          this.AZNamTCCmd.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.AZNamTCCmd.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.AZNamTCCmd.TitleVisible = false;
          this.AZNamTCCmd.Visible = false;

          this.buttonItem45.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
          this.buttonItem45.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem45.Image")));
          this.buttonItem45.Name = "buttonItem45";
          this.buttonItem45.SubItemsExpandWidth = 14;
          this.buttonItem45.Text = "Năm TC";

          #endregion

          #region AZKhoaDLCmd

          this.AZKhoaDLCmd.AutoOverflowEnabled = true;
          this.AZKhoaDLCmd.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.AZKhoaDLCmd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
          this.AZKhoaDLCmd.ContainerControlProcessDialogKey = true;
          this.AZKhoaDLCmd.Dock = System.Windows.Forms.DockStyle.Left;
          this.AZKhoaDLCmd.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.buttonItem46 });
          #endregion

          #endregion
      }
    }
}
