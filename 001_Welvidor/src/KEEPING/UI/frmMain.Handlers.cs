/*
 * Event handlers for the main MDI ribbon window. On load it forces a login and exits if no user
 * results; otherwise it shows the greeting and help and reveals the ribbon. Most menu handlers
 * open a child form inside this window, first searching the open MDI children so that a form
 * already open is brought forward instead of duplicated. For frm_Giat and frm_GiatTELVILIN the
 * match also requires a LoaiPhieu value, giving one window per value. The logged-in user is shared
 * through the static IDE_Web.AppCode.CmdKEEPS.et_UserLogin, which the load handler clears and
 * GetName reads, while the exit and log-out handlers end or relaunch the application.
 */
using DevComponents.DotNetBar;
using KEEPING.Admin;
using Welvidor.Admin;
using Welvidor.BaoCao;
using Welvidor.DanhMuc;
using Welvidor.Giat;
using Welvidor.Giat.Xuong;
using Welvidor.ThietBi;
using System;
using System.Windows.Forms;
namespace KEEPING.UI
{
	public partial class frmMain : Office2007RibbonForm
	{
		/// <summary>
		/// Builds a Vietnamese long date: a weekday name chosen from the DayOfWeek number (0 is
		/// Sunday through 6 Saturday), then day, month and year as plain integers. The result
		/// starts with a space because every weekday string does.
		/// </summary>
		protected string DateConvert(DateTime dt)
		{
			string text = "";
			switch (Convert.ToInt32(dt.DayOfWeek))
			{
				case 0:
					text += " Chủ nhật ";
					break;
				case 1:
					text += " Thứ Hai ";
					break;
				case 2:
					text += " Thứ Ba ";
					break;
				case 3:
					text += " Thứ Tư ";
					break;
				case 4:
					text += " Thứ Năm ";
					break;
				case 5:
					text += " Thứ Sáu ";
					break;
				case 6:
					text += " Thứ Bẩy ";
					break;
			}
			// Day and Month use ToString with no format, so there is no zero padding: day 5 in
			// month 3 becomes Ngày 5 Tháng 3, not 05 and 03.
			text = text + "Ngày " + dt.Day.ToString() + " Tháng " + dt.Month.ToString() + " Năm " + dt.Year.ToString();
			return text;
		}
		private void frmMain_Load(object sender, EventArgs e)
		{
			// Clearing the shared login first means the null check below passes only if Login sets
			// a user during this call, never because of a value left from earlier.
			IDE_Web.AppCode.CmdKEEPS.et_UserLogin = null;
			this.Login();
			if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
			{
				// With no user the application shuts down and none of the setup below runs, so the
				// greeting, help and ribbon are never set up.
				Application.Exit();
			}
			else
			{
				this.SetLogIn();
				this.GetName();
				this.helpProvider1.HelpNamespace = "Help\\Help qlbh.chm";
				// The help file is attached to this form and opens at its table of contents when
				// help is requested on it, for example with F1, once SetShowHelp enables it.
				this.helpProvider1.SetHelpNavigator(this, HelpNavigator.TableOfContents);
				this.helpProvider1.SetShowHelp(this, true);
				// The ribbon is made visible only on the successful-login path, so its menu
				// handlers are reached only after a user is set.
				this.ribbonControl1.Visible = true;
			}
		}
		/// <summary>
		/// Writes the greeting label from the shared login's TenGoi and Ten, and clears the label
		/// when no user is set. The catch branch builds the same text without the dash separator.
		/// </summary>
		private void GetName()
		{
			if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin != null)
			{
				try
				{
					this.lbl_Time.Text = "Xin chào: " + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi + "-" + "    | Vai trò: " + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Ten;
				}
				catch
				{
					this.lbl_Time.Text = "Xin chào: " + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi + " | Vai trò: " + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.Ten;
				}
			}
			else
			{
				this.lbl_Time.Text = "";
			}
		}

		/// <summary>
		/// Reuse-or-create pattern repeated by nearly every handler below. It scans the open MDI
		/// children for the target type, and a match is re-parented, maximized, shown and
		/// activated, then the method returns so no second copy is made. Only when the loop finds
		/// none is a new instance created and maximized before Show. With no children open, the
		/// loop body never runs and a new form is always created.
		/// </summary>
		private void btnGroup_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_Groups)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					// Show redisplays a child that was hidden, Update forces a pending repaint,
					// and Activate moves focus to it.
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_Groups frm_Groups = new frm_Groups();
			frm_Groups.MdiParent = this;
			frm_Groups.WindowState = FormWindowState.Maximized;
			frm_Groups.Show();
		}

		/// <summary>
		/// Same reuse-or-create pattern as btnGroup_Click, keeping at most one frm_User window.
		/// </summary>
		private void buttonItem5_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_User)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_User frm_User = new frm_User();
			frm_User.MdiParent = this;
			frm_User.WindowState = FormWindowState.Maximized;
			frm_User.Show();
		}

		/// <summary>
		/// Same pattern for frm_TSTC; any open frm_TSTC is reused as is.
		/// </summary>
		private void buttonItem14_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_TSTC)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_TSTC frm_TSTC = new frm_TSTC();
			frm_TSTC.MdiParent = this;
			frm_TSTC.WindowState = FormWindowState.Maximized;
			frm_TSTC.Show();
		}

		private void C2DMKDoiTuong_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_DMNganHang_Quan_phuong)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_DMNganHang_Quan_phuong frm_DMNganHang_Quan_phuong = new frm_DMNganHang_Quan_phuong();
			frm_DMNganHang_Quan_phuong.MdiParent = this;
			frm_DMNganHang_Quan_phuong.WindowState = FormWindowState.Maximized;
			frm_DMNganHang_Quan_phuong.Show();
		}

		private void buttonItem21_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_DMTinhTrang)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_DMTinhTrang frm_DMTinhTrang = new frm_DMTinhTrang();
			frm_DMTinhTrang.MdiParent = this;
			frm_DMTinhTrang.WindowState = FormWindowState.Maximized;
			frm_DMTinhTrang.Show();
		}

		private void C2DMMatHang_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_DMDiem)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_DMDiem frm_DMDiem = new frm_DMDiem();
			frm_DMDiem.MdiParent = this;
			frm_DMDiem.WindowState = FormWindowState.Maximized;
			frm_DMDiem.Show();
		}
		/// <summary>
		/// Same pattern for frm_MatHang, matched by type alone.
		/// </summary>
		private void DMC2TraCuuCmd_ItemClick(object sender, EventArgs e)
		{

			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_MatHang)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_MatHang frm_MatHang = new frm_MatHang();
			frm_MatHang.MdiParent = this;
			frm_MatHang.WindowState = FormWindowState.Maximized;
			frm_MatHang.Show();
		}
		/// <summary>
		/// Reuses an open frm_Giat only if its LoaiPhieu is 20. A frm_Giat opened with another
		/// value, such as 10 by buttonItem18_Click, does not match, so both can be open side by
		/// side.
		/// </summary>
		private void C2QLPhieuThu_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				// The && short-circuits, so the cast runs only after the type test has passed.
				if (form is frm_Giat && ((frm_Giat)form).LoaiPhieu == 20)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_Giat frm_Giat = new frm_Giat();
			frm_Giat.MdiParent = this;
			// LoaiPhieu is assigned before Show, which raises the form's Load event, so the new
			// window carries 20 when it first loads and the reuse check above finds it later.
			frm_Giat.LoaiPhieu = 20;
			frm_Giat.WindowState = FormWindowState.Maximized;
			frm_Giat.Show();
		}
		/// <summary>
		/// Single frm_ThueXe window, matched by type only.
		/// </summary>
		private void C2QLPhieuChi_Click(object sender, EventArgs e)
		{


			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_ThueXe)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_ThueXe frm_ThueXe = new frm_ThueXe();
			frm_ThueXe.MdiParent = this;
			frm_ThueXe.WindowState = FormWindowState.Maximized;
			frm_ThueXe.Show();
		}
		/// <summary>
		/// ExitThread ends the message loop of the calling UI thread and closes its windows. The
		/// load handler uses Application.Exit instead, which ends the message loops on all threads.
		/// </summary>
		private void cmdExit_Click(object sender, EventArgs e)
		{
			Application.ExitThread();
		}

		private void cmdLogOut_Click(object sender, EventArgs e)
		{
			// Restart shuts the application down and launches a new process, so the static login
			// held in memory does not carry over to it.
			Application.Restart();
		}

		/// <summary>
		/// Single frm_DieuKhien window, using the same search-then-create steps.
		/// </summary>
		private void NVKTC2ChungTuCmd_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_DieuKhien)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_DieuKhien frm_DieuKhien = new frm_DieuKhien();
			frm_DieuKhien.MdiParent = this;
			frm_DieuKhien.WindowState = FormWindowState.Maximized;
			frm_DieuKhien.Show();
		}
		/// <summary>
		/// Single frm_YeuCauNhanDo window.
		/// </summary>
		private void btnUNChi_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_YeuCauNhanDo)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_YeuCauNhanDo frm_YeuCauNhanDo = new frm_YeuCauNhanDo();
			frm_YeuCauNhanDo.MdiParent = this;
			frm_YeuCauNhanDo.WindowState = FormWindowState.Maximized;
			frm_YeuCauNhanDo.Show();
		}
		/// <summary>
		/// Single frm_NhanDoGiat window.
		/// </summary>
		private void btnHDMua_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_NhanDoGiat)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_NhanDoGiat frm_NhanDoGiat = new frm_NhanDoGiat();
			frm_NhanDoGiat.MdiParent = this;
			frm_NhanDoGiat.WindowState = FormWindowState.Maximized;
			frm_NhanDoGiat.Show();
		}
		/// <summary>
		/// Single frm_GiaoDoGiat window.
		/// </summary>
		private void btnHDBan_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_GiaoDoGiat)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_GiaoDoGiat frm_GiaoDoGiat = new frm_GiaoDoGiat();
			frm_GiaoDoGiat.MdiParent = this;
			frm_GiaoDoGiat.WindowState = FormWindowState.Maximized;
			frm_GiaoDoGiat.Show();
		}

		/// <summary>
		/// Opens frm_GiatTELVILIN with LoaiPhieu 10. NVKTC2CTNgoaiBangCmd_ItemClick,
		/// buttonItem42_Click, NVK_QTri_Click and buttonItem17_Click repeat these steps with 11,
		/// 12, 13 and 14.
		/// </summary>
		private void buttonItem47_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				// frm_GiatTELVILIN gets one window per LoaiPhieu value. This handler and the next three
				// use 10 to 14, so up to five of them can be open at once.
				if (form is frm_GiatTELVILIN && ((frm_GiatTELVILIN)form).LoaiPhieu == 10)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_GiatTELVILIN frm_GiatTELVILIN = new frm_GiatTELVILIN();
			// LoaiPhieu is set before MdiParent here, the reverse of the frm_Giat handlers. Both
			// orders complete before Show, so the value is in place when the form loads.
			frm_GiatTELVILIN.LoaiPhieu = 10;
			frm_GiatTELVILIN.MdiParent = this;
			frm_GiatTELVILIN.WindowState = FormWindowState.Maximized;
			frm_GiatTELVILIN.Show();
		}

		/// <summary>
		/// Single frm_TienVe window, matched by type only and placed between the LoaiPhieu 10 and
		/// 11 handlers.
		/// </summary>
		private void buttonItem48_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_TienVe)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_TienVe frm_TienVe = new frm_TienVe();
			frm_TienVe.MdiParent = this;
			frm_TienVe.WindowState = FormWindowState.Maximized;
			frm_TienVe.Show();
		}
		/// <summary>
		/// frm_GiatTELVILIN window for LoaiPhieu 11. A window with any other value is skipped by
		/// the search, so clicking here never takes over the value-10 window.
		/// </summary>
		private void NVKTC2CTNgoaiBangCmd_ItemClick(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_GiatTELVILIN && ((frm_GiatTELVILIN)form).LoaiPhieu == 11)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_GiatTELVILIN frm_GiatTELVILIN = new frm_GiatTELVILIN();
			frm_GiatTELVILIN.LoaiPhieu = 11;
			frm_GiatTELVILIN.MdiParent = this;
			frm_GiatTELVILIN.WindowState = FormWindowState.Maximized;
			frm_GiatTELVILIN.Show();
		}
		/// <summary>
		/// frm_GiatTELVILIN window for LoaiPhieu 12.
		/// </summary>
		private void buttonItem42_Click(object sender, EventArgs e)
		{


			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_GiatTELVILIN && ((frm_GiatTELVILIN)form).LoaiPhieu == 12)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_GiatTELVILIN frm_GiatTELVILIN = new frm_GiatTELVILIN();
			frm_GiatTELVILIN.LoaiPhieu = 12;
			frm_GiatTELVILIN.MdiParent = this;
			frm_GiatTELVILIN.WindowState = FormWindowState.Maximized;
			frm_GiatTELVILIN.Show();
		}
		/// <summary>
		/// frm_GiatTELVILIN window for LoaiPhieu 13.
		/// </summary>
		private void NVK_QTri_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_GiatTELVILIN && ((frm_GiatTELVILIN)form).LoaiPhieu == 13)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_GiatTELVILIN frm_GiatTELVILIN = new frm_GiatTELVILIN();
			frm_GiatTELVILIN.LoaiPhieu = 13;
			frm_GiatTELVILIN.MdiParent = this;
			frm_GiatTELVILIN.WindowState = FormWindowState.Maximized;
			frm_GiatTELVILIN.Show();
		}

		/// <summary>
		/// frm_GiatTELVILIN window for LoaiPhieu 14.
		/// </summary>
		private void buttonItem17_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_GiatTELVILIN && ((frm_GiatTELVILIN)form).LoaiPhieu == 14)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_GiatTELVILIN frm_GiatTELVILIN = new frm_GiatTELVILIN();
			frm_GiatTELVILIN.LoaiPhieu = 14;
			frm_GiatTELVILIN.MdiParent = this;
			frm_GiatTELVILIN.WindowState = FormWindowState.Maximized;
			frm_GiatTELVILIN.Show();
		}

		/// <summary>
		/// frm_Giat with LoaiPhieu 10. It stays separate from the frm_GiatTELVILIN window with the
		/// same number because the type test differs, and separate from the frm_Giat window with 20
		/// because the value differs.
		/// </summary>
		private void buttonItem18_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_Giat && ((frm_Giat)form).LoaiPhieu == 10)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_Giat frm_Giat = new frm_Giat();
			frm_Giat.MdiParent = this;
			frm_Giat.LoaiPhieu = 10;
			frm_Giat.WindowState = FormWindowState.Maximized;
			frm_Giat.Show();
		}
		/// <summary>
		/// Unlike the frm_Giat handlers, the search matches any open frm_BaoCao whatever its
		/// LoaiPhieu. Only a newly created one is given 10.
		/// </summary>
		private void BCC2KhoHangCmd_Click(object sender, EventArgs e)
		{
			Form[] mdiChildren = base.MdiChildren;
			for (int i = 0; i < mdiChildren.Length; i++)
			{
				Form form = mdiChildren[i];
				if (form is frm_BaoCao)
				{
					form.MdiParent = this;
					form.WindowState = FormWindowState.Maximized;
					form.Show();
					form.Update();
					form.Activate();
					return;
				}
			}
			frm_BaoCao frm_BaoCao = new frm_BaoCao();
			frm_BaoCao.MdiParent = this;
			frm_BaoCao.LoaiPhieu = 10;
			frm_BaoCao.WindowState = FormWindowState.Maximized;
			frm_BaoCao.Show();

		}
		/// <summary>
		/// Releases the components container, when one exists, only on explicit disposal. When
		/// disposing is false the method skips it and goes straight to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
