/*
 * A touch-screen control where the user picks a compartment size, and it then opens the first
 * matching free compartment at the logged-in point and saves a record for it. Load fills the size
 * grid and only then subscribes to RowColChange. Picking a size reloads the one-row compartment
 * grid and drives the lock. A click on the compartment grid runs the same path for its selected
 * row. A 100 ms timer compares the clock against _date_colse and returns to home after more than
 * ten idle seconds.
 */
using TelsaRel;
using C1.Win.C1FlexGrid;
using IDE_Web.AppCode;
using KEEPING.AppCode;
using TALVONIA.KEEP.ETL.DMS;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace Welvidor.ThietBi.Control.Box
{
	public class ucl_GuiDo : ulc_Base
	{
		private FENNERELButtonX btn_Back;
		private AZICTC1FlexGrid _flex_Ngan;
		private AZICTC1FlexGrid _flex_KichThuc;
		private FENNERELLableX fennerelLableX1;
		/// <summary>
		/// Time of the last selection; both selection handlers reset it and the timer measures idle
		/// time from it.
		/// </summary>
		private DateTime _date_colse = DateTime.Now;
		private Timer _timer = new Timer();
		private IContainer components = null;
		public ucl_GuiDo()
		{
			this.InitializeComponent();
			this.set_event();
		}
		private void set_event()
		{
			this.Load += new EventHandler(this.ucl_GuiDo_Load);
			this.btn_Back.Click += new EventHandler(this.btn_Back_Click);
			this._timer.Tick += new EventHandler(this._timer_Tick);
		}
		private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
		{
			// Restarts the idle countdown so the timer does not leave while the user is acting.
			this._date_colse = DateTime.Now;
			this.load_data_2_flex_Tu();
			if (this._flex_Ngan.DataSource == null)
			{
				return;
			}
			DataTable dataTable = (DataTable)this._flex_Ngan.DataSource;
			if (dataTable.Rows.Count == 0)
			{
				return;
			}
			byte[] array = new byte[3];
			// MaNgan holds "panel-lock", so "3-12" gives panel 3 and lock 12; a value without '-'
			// or outside 0-255 makes this throw.
			byte lock_Address = Convert.ToByte(dataTable.Rows[0]["MaNgan"].ToString().Split(new char[]
			{
				'-'
			})[1]);
			byte panel_Address = Convert.ToByte(dataTable.Rows[0]["MaNgan"].ToString().Split(new char[]
			{
				'-'
			})[0]);
			// A return of 0 means the open command succeeded; the lock is then counted as open
			// only if the status read also returns 0 and array[0] is 1.
			int num = Cmd._epanel.PanelOpenClock(panel_Address, lock_Address, ref array, CmdKEEPS.et_PortThietBi.ComLock);
			if (num == 0)
			{
				num = Cmd._epanel.PanelReadClockStatus(panel_Address, lock_Address, ref array);
				if (num == 0 & array[0].ToString() == "1")
				{
					// Builds the record from a new GUID, the logged-in point, the compartment's
					// PK_ID and the logged-in user's id and address fields.
					ETL_Giat eTL_Giat = new ETL_Giat();
					eTL_Giat.PK_ID = Guid.NewGuid().ToString();
					eTL_Giat.FK_DiemID = CmdKEEPS.et_DiemLogin.PK_ID;
					eTL_Giat.FK_NganID = Convert.ToInt32(dataTable.Rows[0]["PK_ID"].ToString());
					eTL_Giat.FK_UserID = CmdKEEPS.et_UserLogin.PK_ID;
					eTL_Giat.TinhTrang = 20;
					eTL_Giat.DiaChi = CmdKEEPS.et_UserLogin.DiaChi;
					eTL_Giat.FK_Quan = CmdKEEPS.et_UserLogin.FK_QuanID;
					eTL_Giat.FK_Phuong = CmdKEEPS.et_UserLogin.FK_PhuongID;
					// Only a result of 100 counts as saved; on any other result the screen stays
					// and the timer keeps running.
					if (CmdKEEPS.ObjCmd.ExecuteObj(eTL_Giat.Data, "sv_Edit_Giat") == 100)
					{
						this._timer.Enabled = false;
						ucl_ThongBaoMoTu ucl_ThongBaoMoTu = new ucl_ThongBaoMoTu();
						ucl_ThongBaoMoTu.PK_ID = dataTable.Rows[0]["PK_ID"].ToString();
						ucl_ThongBaoMoTu.FK_ID = dataTable.Rows[0]["MaNgan"].ToString();
						ucl_ThongBaoMoTu._TenNgan = dataTable.Rows[0]["NoiDung"].ToString();
						((frm_Main)this.ParentForm).AddControlToPalen(ucl_ThongBaoMoTu, false);
					}
				}
			}
		}
		private void _timer_Tick(object sender, EventArgs e)
		{
			TimeSpan timeSpan = DateTime.Now - this._date_colse;
			// Together these tests mean less than 11 seconds have passed: at 10.9 s Seconds is 10
			// and the tick returns, but at 11 s or at 1 min 5 s it navigates.
			if (timeSpan.Days <= 0 && timeSpan.Hours <= 0 && timeSpan.Minutes <= 0 && timeSpan.Seconds <= 10)
			{
				return;
			}
			this._timer.Enabled = false;
			((frm_Main)this.ParentForm).AddControlToPalen(new home(), true);
		}
		private void _flex_Ngan_Click(object sender, EventArgs e)
		{
			if (this._flex_Ngan.Rows.Count == 0)
			{
				return;
			}
			// Same flow as the size-change handler, but it reads the row at RowSel of the
			// compartment grid.
			byte[] array = new byte[3];
			this._date_colse = DateTime.Now;
			byte lock_Address = Convert.ToByte(this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["MaNgan"].ToString().Split(new char[]
			{
				'-'
			})[1]);
			byte panel_Address = Convert.ToByte(this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["MaNgan"].ToString().Split(new char[]
			{
				'-'
			})[0]);
			int num = Cmd._epanel.PanelOpenClock(panel_Address, lock_Address, ref array, CmdKEEPS.et_PortThietBi.ComLock);
			if (num == 0)
			{
				num = Cmd._epanel.PanelReadClockStatus(panel_Address, lock_Address, ref array);
				if (num == 0 & array[0].ToString() == "1")
				{
					ETL_Giat eTL_Giat = new ETL_Giat();
					eTL_Giat.PK_ID = Guid.NewGuid().ToString();
					eTL_Giat.FK_DiemID = CmdKEEPS.et_DiemLogin.PK_ID;
					eTL_Giat.FK_NganID = Convert.ToInt32(this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["PK_ID"].ToString());
					eTL_Giat.FK_UserID = CmdKEEPS.et_UserLogin.PK_ID;
					eTL_Giat.TinhTrang = 20;
					eTL_Giat.DiaChi = CmdKEEPS.et_UserLogin.DiaChi;
					eTL_Giat.FK_Quan = CmdKEEPS.et_UserLogin.FK_QuanID;
					eTL_Giat.FK_Phuong = CmdKEEPS.et_UserLogin.FK_PhuongID;
					if (CmdKEEPS.ObjCmd.ExecuteObj(eTL_Giat.Data, "sv_Edit_Giat") == 100)
					{
						this._timer.Enabled = false;
						ucl_ThongBaoMoTu ucl_ThongBaoMoTu = new ucl_ThongBaoMoTu();
						ucl_ThongBaoMoTu.PK_ID = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["PK_ID"].ToString();
						ucl_ThongBaoMoTu.FK_ID = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["MaNgan"].ToString();
						ucl_ThongBaoMoTu._TenNgan = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["NoiDung"].ToString();
						((frm_Main)this.ParentForm).AddControlToPalen(ucl_ThongBaoMoTu, false);
					}
				}
			}
		}
		private void btn_Back_Click(object sender, EventArgs e)
		{
			// Stops the timer first so a later tick cannot swap out the next screen.
			this._timer.Enabled = false;
			((frm_Main)this.ParentForm).AddControlToPalen(new ucl_Home(), false);
		}
		private void ucl_GuiDo_Load(object sender, EventArgs e)
		{
			this._timer.Enabled = true;
			this._timer.Interval = 100;
			this.load_data_2_KichThuoc();
			// Clearing the selection and subscribing only after the data is bound keeps the
			// binding from firing an open, so only a user pick starts one.
			this._flex_KichThuc.Row = -1;
			this._flex_KichThuc.RowColChange += new EventHandler(this._flex_KichThuc_RowColChange);
		}
		private void load_data_2_KichThuoc()
		{
			try
			{
				((DataTable)this._flex_KichThuc.DataSource).Clear();
			}
			catch
			{
			}
			// Filter fragment passed to GetListDataSet; it limits the grid to size ids 16, 17 and
			// 18.
			string text = " and PK_ID in (16,17,18) order by PK_ID";
			string lstField = "PK_ID,Ten1";
			DataSet listDataSet = CmdKEEPS.TSTCmd.GetListDataSet(text, lstField);
			if (listDataSet == null || listDataSet.Tables.Count == 0)
			{
				return;
			}
			this._flex_KichThuc.DataSource = listDataSet.Tables[0];
		}
		private void load_data_2_flex_Tu()
		{
			try
			{
				((DataTable)this._flex_Ngan.DataSource).Clear();
			}
			catch
			{
			}
			// No size rows means there is nothing to filter by, so the compartment grid stays
			// cleared.
			if (this._flex_KichThuc.Rows.Count == 0)
			{
				return;
			}
			try
			{
				// Matches compartments at this point with Khoa 2, TinhTrang 10 and the selected
				// size id. With "top 1" and the MaNgan ordering, at most the lowest MaNgan is
				// returned. Any error is ignored and leaves the grid cleared.
				string text = string.Concat(new string[]
				{
					" and FK_DiemID='",
					CmdKEEPS.et_DiemLogin.PK_ID.ToString(),
					"' and Khoa='",
					2.ToString(),
					"' and TinhTrang='",
					10.ToString(),
					"' and LoaiNgan='",
					this._flex_KichThuc.Rows[this._flex_KichThuc.RowSel]["PK_ID"].ToString(),
					"' order by MaNgan"
				});
				string lstField = " top 1 PK_ID,MaNgan,NoiDung";
				DataSet listDataSet = CmdKEEPS.Diem_nganCmd.GetListDataSet(text, lstField);
				if (listDataSet == null || listDataSet.Tables.Count == 0)
				{
					return;
				}
				this._flex_Ngan.DataSource = listDataSet.Tables[0];
			}
			catch
			{
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Layout for the control: the compartment grid starts hidden, and both grids hide their
		/// PK_ID column, with MaNgan also hidden.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ucl_GuiDo));
			this.btn_Back = new FENNERELButtonX();
			this._flex_Ngan = new AZICTC1FlexGrid();
			this._flex_KichThuc = new AZICTC1FlexGrid();
			this.fennerelLableX1 = new FENNERELLableX();
			((ISupportInitialize)this._flex_Ngan).BeginInit();
			((ISupportInitialize)this._flex_KichThuc).BeginInit();
			base.SuspendLayout();
			this.btn_Back.AccessibleRole = AccessibleRole.PushButton;
			this.btn_Back.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btn_Back.Dock = DockStyle.Top;
			this.btn_Back.Font = new Font("Times New Roman", 26.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_Back.Image = (Image)resources.GetObject("btn_Back.Image");
			this.btn_Back.Location = new Point(0, 409);
			this.btn_Back.Name = "btn_Back";
			this.btn_Back.Size = new Size(700, 71);
			this.btn_Back.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btn_Back.TabIndex = 0;
			this.btn_Back.Text = "Quay lại";
			this._flex_Ngan.AllowEditing = false;
			this._flex_Ngan.AutoGenerateColumns = false;
			this._flex_Ngan.AutoResize = false;
			this._flex_Ngan.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this._flex_Ngan.ColumnInfo = "3,0,0,0,0,180,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"MaNgan\";Visible:False;}\t2{Name:\"NoiDung\";Style:\"TextAlign:GeneralTop;\";}\t";
			this._flex_Ngan.ExtendLastCol = true;
			this._flex_Ngan.Font = new Font("Times New Roman", 20.25f);
			this._flex_Ngan.IsShowFormSearch = true;
			this._flex_Ngan.Location = new Point(184, 483);
			this._flex_Ngan.Name = "_flex_Ngan";
			this._flex_Ngan.Rows.DefaultSize = 36;
			this._flex_Ngan.Rows.Fixed = 0;
			this._flex_Ngan.SelectionMode = SelectionModeEnum.Cell;
			this._flex_Ngan.ShowCellLabels = true;
			this._flex_Ngan.ShowCursor = true;
			this._flex_Ngan.Size = new Size(293, 302);
			this._flex_Ngan.StyleInfo = resources.GetString("_flex_Ngan.StyleInfo");
			this._flex_Ngan.TabIndex = 2;
			this._flex_Ngan.Visible = false;
			this._flex_KichThuc.AllowEditing = false;
			this._flex_KichThuc.AutoGenerateColumns = false;
			this._flex_KichThuc.AutoResize = false;
			this._flex_KichThuc.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this._flex_KichThuc.ColumnInfo = "2,0,0,0,0,235,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"Ten1\";Style:\"TextAlign:CenterCenter;\";}\t";
			this._flex_KichThuc.Dock = DockStyle.Top;
			this._flex_KichThuc.ExtendLastCol = true;
			this._flex_KichThuc.Font = new Font("Times New Roman", 27.75f);
			this._flex_KichThuc.IsShowFormSearch = true;
			this._flex_KichThuc.Location = new Point(0, 60);
			this._flex_KichThuc.Name = "_flex_KichThuc";
			this._flex_KichThuc.Rows.DefaultSize = 47;
			this._flex_KichThuc.Rows.Fixed = 0;
			this._flex_KichThuc.SelectionMode = SelectionModeEnum.Cell;
			this._flex_KichThuc.ShowCellLabels = true;
			this._flex_KichThuc.ShowCursor = true;
			this._flex_KichThuc.Size = new Size(700, 349);
			this._flex_KichThuc.StyleInfo = resources.GetString("_flex_KichThuc.StyleInfo");
			this._flex_KichThuc.TabIndex = 1;
			this.fennerelLableX1.BackColor = Color.Transparent;
			this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.fennerelLableX1.Dock = DockStyle.Top;
			this.fennerelLableX1.Font = new Font("Times New Roman", 27.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.fennerelLableX1.ForeColor = Color.FromArgb(255, 128, 0);
			this.fennerelLableX1.Location = new Point(0, 0);
			this.fennerelLableX1.Name = "fennerelLableX1";
			this.fennerelLableX1.Size = new Size(700, 60);
			this.fennerelLableX1.TabIndex = 0;
			this.fennerelLableX1.Text = "HÃY CHỌN LOẠI NGĂN\r\n";
			this.fennerelLableX1.TextAlignment = StringAlignment.Center;
			base.AutoScaleDimensions = new SizeF(9f, 19f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this._flex_Ngan);
			base.Controls.Add(this.btn_Back);
			base.Controls.Add(this._flex_KichThuc);
			base.Controls.Add(this.fennerelLableX1);
			base.Font = new Font("Times New Roman", 12f);
			base.Margin = new Padding(4);
			base.Name = "ucl_GuiDo";
			base.Size = new Size(700, 1024);
			((ISupportInitialize)this._flex_Ngan).EndInit();
			((ISupportInitialize)this._flex_KichThuc).EndInit();
			base.ResumeLayout(false);
		}
	}
}
