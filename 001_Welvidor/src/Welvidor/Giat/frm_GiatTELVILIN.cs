/*
 * Runs a tabbed WinForms screen whose grids list records for the point chosen in cbo_Diem, with
 * shared toolbar buttons that act on whichever tab is selected. Edits on the sent-items and ship
 * grids turn a typed phone number into a user ID and then save the row through ObjCmd.ExecuteObj,
 * which is called both with a parameter list plus a procedure name and with a raw SQL string. A
 * return of 100 is the only result that removes or finalises a grid row; anything else leaves the
 * grid as it was. The selected point also scopes the push-notification recipients, the log delete
 * and the FK_DiemID of each ship save, so a point must be chosen before those actions. Handlers
 * are attached once, in the constructor, after the designer has created the controls.
 */
using TelsaRel;
using Helper = TelsaRel.Helper;
using DevComponents.DotNetBar;
using IDE_Web.AppCode;
using static IDE_Web.AppCode.CmdKEEPS;
using KEEPING.AppCode;
using dalsaTec.Base;
using TALVONIADataService.DataEngine;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using C1.Win.C1Input;
using TALVONIA.KEEP.ETL.DMS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Welvidor.Giat
{
    public partial class frm_GiatTELVILIN : frm_Talmevia
    {
        private FENNERELPanel fennerelPanel1;
        private Bar bar1;
        private AZICTC1FlexGrid _flex;
        private C1.Win.C1List.C1Combo cbo_Diem;
        private C1.Win.C1List.C1Combo cbo_Sale;
        private FENNERELLableX lbl_ChonDiem;
        private FENNERELButtonX btn_Colse;
        private C1.Win.C1List.C1Combo cbo_TT;
        private C1.Win.C1List.C1Combo cbo_NganTu;
        private FENNERELLableX lbl_Diem;
        private C1.Win.C1List.C1Combo cbo_Xuong;
        private C1DbNavigator c1DbNavigator1;
        private FENNERELTabControl tab_Control;
        private TabControlPanel tabControlPanel2;
        private AZICTC1FlexGrid _flex_GuiDo;
        private TabItem tab_GuiDo;
        private TabControlPanel tabControlPanel1;
        private TabItem tab_PhieuGiat;
        private TabControlPanel tabControlPanel3;
        private AZICTC1FlexGrid _flex_Ship;
        private TabItem tab_SHIP;
        private TabControlPanel tabControlPanel4;
        private AZICTC1FlexGrid grid_Layve;
        private TabItem tab_LayHangShip;
        private TabControlPanel tabControlPanel5;
        private AZICTC1FlexGrid V2_grid;
        private TabItem tab_SHIPV2;
        private FENNERELButtonX btn_HoanThanh;
        private TabControlPanel tabControlPanel6;
        private TabItem tab_History;
        private FENNERELButtonX btn_timkiem;
        private FENNERELDateTimePicker dt_DenNgay;
        private FENNERELLableX lbl_DenNgay;
        private FENNERELDateTimePicker dt_TuNgay;
        private FENNERELLableX lbl_TuNgay;
        private AZICTC1FlexGrid log_grid;
        private ButtonItem tol_ChuyenNV;
        private ButtonItem tol_SenMail;
        private ButtonItem tol_Excel;
        private TabControlPanel tabControlPanel7;
        private TabItem tab_TuThien;
        private AZICTC1FlexGrid _flex_TuThien;
        private TabControlPanel tabControlPanel8;
        private TabItem tab_DonTon;
        private AZICTC1FlexGrid _flex_DonTon;
        private FENNERELDateTimePicker dt_TruocNgay;
        private FENNERELLableX lbl_truocNgay;
        private FENNERELButtonX btn_XoaDL;
        private TabControlPanel tabControlPanel9;
        private AZICTC1FlexGrid _MK_Flex;
        private TabItem tab_MKDonHang;
        private System.Windows.Forms.ComboBox cbo_MK_Pay;
        private System.Windows.Forms.ComboBox cbo_MK_Tinhtrang;
        private FENNERELButtonX btn_EditForm;
        private TabControlPanel tabControlPanel10;
        private FENNERELPanel fennerelPanel2;
        private AZICTC1TextBox txt_NoiDung;
        private AZICTC1TextBox txt_Title;
        private FENNERELLableX fennerelLableX2;
        private FENNERELLableX fennerelLableX1;
        private FENNERELButtonX btn_SendNotifile;
        private TabItem tabItem1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtn_Set;
        private FENNERELLableX fennerelLableX3;
        /// <summary>
        /// These filter-row helpers start as null, so any code that uses one must allow for null
        /// until it is assigned.
        /// </summary>
        Helper.C1FlexGridFilterRow f_fier = null;
        Helper.C1FlexGridFilterRow f_fier_DoGui = null;
        Helper.C1FlexGridFilterRow f_fier_ship = null;
        Helper.C1FlexGridFilterRow f_LayHangVe = null;
        Helper.C1FlexGridFilterRow f_V2shipV2 = null;
        Helper.C1FlexGridFilterRow f_Log_history = null;
        Helper.C1FlexGridFilterRow f_fiterTuThien = null;
        Helper.C1FlexGridFilterRow f_RowCurent_DonTon = null;
        private System.ComponentModel.IContainer components = null;
        #region[FRM LOAD] 
        /// <summary>
        /// InitializeComponent must run before set_event, because set_event subscribes to controls
        /// that it creates; in the other order the control fields would still be null.
        /// </summary>
        public frm_GiatTELVILIN()
        {
            InitializeComponent();
            set_event();
        }
        /// <summary>
        /// Calling this a second time would attach every handler again and make each one run twice
        /// per event. Grid_Layve_AfterDataRefresh is attached to five grids and works out which one
        /// fired from the sender.
        /// </summary>
        void set_event()
        {
            this.Load += frm_GiatTELVILIN_Load;
            btn_Colse.Click += btn_Colse_Click;
            cbo_Diem.SelectedValueChanged += cbo_Diem_SelectedValueChanged;
            _flex.AfterEdit += _flex_AfterEdit;
            _flex.KeyUp += _flex_KeyUp;
            _flex.AfterDataRefresh += Grid_Layve_AfterDataRefresh;
            tab_Control.SelectedTabChanged += Tab_Control_SelectedTabChanged;
            _flex_GuiDo.KeyUp += _flex_GuiDo_KeyUp;
            _flex_GuiDo.AfterDataRefresh += Grid_Layve_AfterDataRefresh;
            _flex_GuiDo.AfterEdit += _flex_GuiDo_AfterEdit;
            _flex_Ship.AfterEdit += _flex_Ship_AfterEdit;
            _flex_Ship.KeyUp += _flex_Ship_KeyUp;
            _flex_Ship.AfterDataRefresh += Grid_Layve_AfterDataRefresh;
            grid_Layve.AfterEdit += Grid_Layve_AfterEdit;
            grid_Layve.KeyUp += Grid_Layve_KeyUp;
            grid_Layve.AfterDataRefresh += Grid_Layve_AfterDataRefresh;
            V2_grid.AfterDataRefresh += Grid_Layve_AfterDataRefresh;
            V2_grid.KeyUp += V2_grid_KeyUp;
            V2_grid.AfterEdit += V2_grid_AfterEdit;
            btn_HoanThanh.Click += Btn_HoanThanh_Click;
            log_grid.KeyUp += Log_grid_KeyUp;
            log_grid.AfterDataRefresh += Log_grid_AfterDataRefresh;
            tol_ChuyenNV.Click += Tol_ChuyenNV_Click;
            tol_SenMail.Click += Tol_SenMail_Click;
            tol_Excel.Click += Tol_Excel_Click;
            _flex_TuThien.AfterEdit += _flex_TuThien_AfterEdit;
            _flex_TuThien.KeyUp += _flex_TuThien_KeyUp;
            btn_timkiem.Click += Btn_timkiem_Click;
            btn_XoaDL.Click += Btn_XoaDL_Click;
            _flex_DonTon.BeforeEdit += _flex_DonTon_BeforeEdit;
            btn_EditForm.Click += Btn_EditForm_Click;
            btn_SendNotifile.Click += Btn_SendNotifile_Click;
        }

        /// <summary>
        /// Schedules a push notification for the users of the selected point. It returns silently
        /// unless an item past index 0 is selected and both the title and the content are non-blank
        /// after trimming.
        /// </summary>
        private void Btn_SendNotifile_Click(object sender, EventArgs e)
        {
            if (cbo_Diem.SelectedIndex < 1 || txt_Title.Text.Trim().Length==0 || txt_NoiDung.Text.Trim().Length==0)
                return;
            // Apostrophes in the selected value are doubled so that it stays inside the SQL string
            // literal. Only PK_ID is fetched, and each row becomes one entry in LIST_USERS.
            DataSet dsuser = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and FK_DienID='"+cbo_Diem.SelectedValue.ToString().Replace("'", "''")+"'", "PK_ID");
            push_notification push = new push_notification();
            push.C_BUSSINESS_CODE ="SYSTEM";
            push.C_CONTENT = txt_NoiDung.Text;
            push.C_SUBJECT = txt_Title.Text;
            List<int>lstUsers= new List<int>();
            foreach (DataRow dr in dsuser.Tables[0].Rows)
                lstUsers.Add(Convert.ToInt32(dr["PK_ID"]));
            push.IS_ALL = 1;
            push.LIST_USERS = lstUsers;
            // The dtn_Set value is sent as text, with the 24-hour time first and then
            // day/month/year.
            push.SENT_DATE = dtn_Set.Value.ToString("HH:mm:ss dd/MM/yyyy");
            push.C_TYPE = "TEXT";
             
            string data = JsonConvert.SerializeObject(push);
            string url = "https://api.notify-service.example/api/push-notification/add";
            string rp = "";
            // The success message appears whenever webRequest returns without throwing; if it
            // throws, the empty catch ends the method without any message.
            try
            {
                rp = CreateRequest.webRequest(url,
                  data,
                  null,
                  "POST");
                DevComponents.DotNetBar.MessageBoxEx.Show("Đặt thông báo thành công......!");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Unlocks editing only for the grid on tab_GuiDo or tab_PhieuGiat; on any other tab
        /// nothing changes. Editing stays unlocked until something else resets AllowEditing.
        /// </summary>
        private void Btn_EditForm_Click(object sender, EventArgs e)
        {
            if (tab_Control.SelectedTab == tab_GuiDo)
                _flex_GuiDo.AllowEditing = true;
            if (tab_Control.SelectedTab == tab_PhieuGiat)
                _flex.AllowEditing = true;
           
        }

        private void Btn_XoaDL_Click(object sender, EventArgs e)
        {
            // Log rows are deleted only from the history tab, after a Yes confirmation, and only
            // for the selected point.
            if (tab_Control.SelectedTab != tab_History)
                return;
            if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu log không?", "Hệ thống", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                return;
            // Every day from TuNgay through DenNgay is included. For example, TuNgay 03/05 and
            // DenNgay 03/07 give NgayTao >= 03/05 and < 03/08.
            string sSql = "delete from T_LogDiem where Diem='" + cbo_Diem.SelectedValue.ToString().Replace("'", "''") + "' and NgayTao>='"
               + dt_TuNgay.Value.ToString("yyyy/MM/dd") + "' and NgayTao<'"
               + dt_DenNgay.Value.AddDays(1).ToString("yyyy/MM/dd") + "'";
            // The history grid is reloaded after the delete so that it stops showing the removed
            // rows.
            ObjCmd.ExecuteObj(sSql);
            Log_Load_data_2_flex();
        }

        /// <summary>
        /// Search reloads tab_DonTon through DonTon_Load_Flex or tab_MKDonHang through
        /// MK_load_DonHang; the button does nothing on the other tabs.
        /// </summary>
        private void Btn_timkiem_Click(object sender, EventArgs e)
        {
             if (tab_Control.SelectedTab == tab_DonTon)
                DonTon_Load_Flex();
            if (tab_Control.SelectedTab == tab_MKDonHang)
                MK_load_DonHang();
        }
        #region ["tool"]
        private void Tol_Excel_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = @"C:";
            dialog.Filter = "Excel file|*.xls|Text file |*.txt|All file|*.*";
            dialog.Title = "Save an Excel File";
            // The dialog result is not checked; a cancelled dialog leaves FileName empty, and the
            // next check returns on that.
            dialog.ShowDialog();
            if (dialog.FileName.Trim().Length == 0)
                return;
            // Seven tabs are mapped to their grids. On tab_DonTon, tab_MKDonHang or the
            // notification tab, flex stays null and no file is written.
            AZICTC1FlexGrid flex = null;
            if (tab_Control.SelectedTab == tab_PhieuGiat)
                flex = _flex;
            if (tab_Control.SelectedTab == tab_GuiDo)
                flex = _flex_GuiDo;
            if (tab_Control.SelectedTab == tab_SHIP)
                flex = _flex_Ship;
            if (tab_Control.SelectedTab == tab_LayHangShip)
                flex = grid_Layve;
            if (tab_Control.SelectedTab == tab_SHIPV2)
                flex = V2_grid;
            if (tab_Control.SelectedTab == tab_History)
                flex = log_grid;
            if (tab_Control.SelectedTab == tab_TuThien)
                flex = _flex_TuThien;
            if (flex == null)
                return;
            // IncludeFixedCells also writes the fixed rows, so the column headers appear in the
            // sheet together with the data.
            flex.SaveExcel(dialog.FileName, "Sheet1", C1.Win.C1FlexGrid.FileFlags.IncludeFixedCells);
            // Opens the saved file with its associated program. A Win32Exception, such as the one
            // raised when no program is associated, is ignored, because the file has already been
            // written.
            try { Process.Start(dialog.FileName); } catch (System.ComponentModel.Win32Exception) { }
        }

        /// <summary>
        /// Email is sent only from tab_GuiDo; the button does nothing on the other tabs.
        /// </summary>
        private void Tol_SenMail_Click(object sender, EventArgs e)
        {
            if (tab_Control.SelectedTab == tab_GuiDo)
                SendEmail_GuiDo_V2();
        }
        #endregion

        #endregion
        #region["Chuyen NV"]
        /// <summary>
        /// Moves the selected row between the two lists through NV_Chuyen_To_to, passing LoaiID 11
        /// for sent items to laundry slips and 12 for the reverse, as the confirmation texts state.
        /// The local row is removed only when the call returns 100. The else branch runs for every
        /// tab other than tab_GuiDo, so from tab_SHIP, for example, it still moves _flex's selected
        /// row.
        /// </summary>
        private void Tol_ChuyenNV_Click(object sender, EventArgs e)
        {
            TALVONIADataService.DataEngine.DataEntity dt = new TALVONIADataService.DataEngine.DataEntity();
            if (tab_Control.SelectedTab == tab_GuiDo)
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn chuyển Đồ gửi sang Phiếu giặt không?", "Hệ thống", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
                dt.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString()));
                dt.Add(new TALVONIADataService.DataEngine.Entity("LoaiID", System.Data.DbType.Int32,11));
                if (ObjCmd.ExecuteObj(dt, "NV_Chuyen_To_to") == 100)
                    _flex_GuiDo.Rows.Remove(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]);
            }
            else
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn chuyển Phiếu giặt sang Đồ gửi không?", "Hệ thống", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
                dt.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, _flex.Rows[_flex.RowSel]["PK_ID"].ToString()));
                dt.Add(new TALVONIADataService.DataEngine.Entity("LoaiID", System.Data.DbType.Int32, 12));
                if (ObjCmd.ExecuteObj(dt, "NV_Chuyen_To_to") == 100)
                    _flex.Rows.Remove(_flex.Rows[_flex.RowSel]);
            }
        }
        #endregion
        #region["GIU DO"]
        private void _flex_GuiDo_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Edits in grid row 1 are ignored, so nothing in that row is looked up or saved.
            if (e.Row == 1)
                return;
            C1.Win.C1FlexGrid.Row r = _flex_GuiDo.Rows[e.Row];
            // A phone number typed into NguoiNhan is resolved to the first matching user, whose
            // PK_ID and TenGoi are written to FK_UserNhan and TenNguoiNhan. A blank NguoiNhan
            // skips the lookup and keeps the previous receiver ID.
            if (e.Col == _flex_GuiDo.Cols["NguoiNhan"].Index)
            {
                if (r[e.Col].ToString().Trim().Length > 0)
                {
                    DataSet uSer = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + r[e.Col].ToString().Trim().Replace("'", "''") + "'", "PK_ID,TenGoi");
                    // An unknown number shows a warning and returns before the save, so
                    // FK_UserNhan keeps its old value.
                    if (uSer == null || uSer.Tables.Count == 0 || uSer.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Số điện thoại của Người nhận không đúng", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    r["FK_UserNhan"] = uSer.Tables[0].Rows[0][0];
                    r["TenNguoiNhan"] = uSer.Tables[0].Rows[0][1];
                }
            }
            // A row is saved only once it has a receiver ID; after that, an edit to any column of
            // the row saves it again.
            if (r["FK_UserNhan"].ToString().Length == 0)
                return;
            ETL_GuiDo _dt = new ETL_GuiDo();
            // The save starts from the stored record fetched by PK_ID, then sets FK_UserNhan,
            // TinhTrang, ThuHo and NgayLap on the ETL object from the row. These cells must hold
            // values, because Convert throws on DBNull.
            _dt.Data = IDE_Web.AppCode.CmdKEEPS.GuiDoCmd.GetByID(r["PK_ID"].ToString());
            _dt.FK_UserNhan = Convert.ToInt32(r["FK_UserNhan"]);
            _dt.TinhTrang = Convert.ToInt32(r["TinhTrang"]);
            _dt.ThuHo = Convert.ToDecimal(r["ThuHo"]);
            _dt.NgayLap = Convert.ToDateTime(r["NgayLap"]);
            // PhiNhan is removed and added back with the grid's DLPhiNhan value, so the fee that
            // gets saved is the one shown in the row and not the stored one.
            _dt.Data.Remove("PhiNhan");
            _dt.Data.Add(new Entity("PhiNhan",DbType.Decimal, Convert.ToDecimal(r["DLPhiNhan"])));
            // Any result other than 100 shows an error, but the grid keeps the edited values in
            // both cases.
            if (ObjCmd.ExecuteObj(_dt.Data, "Edit_GuiDo_SSS") != 100)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu dữ liệu không hoàn thành!", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region["GIAT VE"]
        #region["Appeven"]
        /// <summary>
        /// Completes the tab_SHIPV2 rows or updates the tab_MKDonHang orders; the button does
        /// nothing on the other tabs.
        /// </summary>
        private void Btn_HoanThanh_Click(object sender, EventArgs e)
        {
            if (tab_Control.SelectedTab == tab_SHIPV2)
                V2_HoanThanh();
            if (tab_Control.SelectedTab == tab_MKDonHang)
                Mk_Update();
        }
        /// <summary>
        /// The grids are told apart by control Name, so each one needs a distinct Name. TotalDB
        /// receives the column that suits the grid: NguoiNhan for the ship grids, TenNguoiGui for
        /// sent items and TenGoi for laundry slips.
        /// </summary>
        private void Grid_Layve_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            AZICTC1FlexGrid grid = (AZICTC1FlexGrid)sender;
            if (grid.Name==grid_Layve.Name)
                TotalDB(grid, "NguoiNhan");
            if (grid.Name == _flex_Ship.Name)
                TotalDB(_flex_Ship, "NguoiNhan");
            if (grid.Name == _flex_GuiDo.Name)
                TotalDB(_flex_GuiDo, "TenNguoiGui");
            if (grid.Name == _flex.Name)
                TotalDB(grid, "TenGoi");
            if (grid.Name == V2_grid.Name)
                TotalDB(grid, "NguoiNhan");
        }
        #endregion
        #region["SHIP"]
        #region["Appeven"]
        /// <summary>
        /// The Delete key removes the selected ship rows after confirmation, but only while the
        /// grid allows editing. A PK_SHIP shorter than 12 characters marks a row that has not been
        /// saved, so that row is skipped. Every other row goes to DELETE_BYID with 80 and leaves
        /// the grid only when that call returns 100.
        /// </summary>
        private void _flex_Ship_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;
            if (_flex_Ship.AllowEditing == false)
                return;
            if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu Ship lựa chọn không?", "Hệ thống", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;
            foreach (C1.Win.C1FlexGrid.Row r in _flex_Ship.Rows.Selected)
            {
                if (r["PK_SHIP"].ToString().Length < 12)
                    continue;
                if (DELETE_BYID(r["PK_SHIP"].ToString(), 80) == 100)
                    _flex_Ship.Rows.Remove(r);
            }
        }

        private void _flex_Ship_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // As in the sent-items grid, edits in row 1 are ignored.
            if (e.Row == 1)
                return;
            C1.Win.C1FlexGrid.Row r = _flex_Ship.Rows[e.Row];
            // Clearing NguoiGui sets FK_UserSendI to DBNull, and the sender check below then stops
            // the save.
            if (e.Col == _flex_Ship.Cols["NguoiGui"].Index)
            {
                if (r[e.Col].ToString().Trim().Length == 0)
                    r["FK_UserSendI"] = DBNull.Value;
                else
                {
                    DataSet uSer = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + r[e.Col].ToString().Trim().Replace("'", "''") + "'", "PK_ID,TenGoi");
                    if (uSer == null || uSer.Tables.Count == 0 || uSer.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Số điện thoại của Người gửi không đúng", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    r["FK_UserSendI"] = uSer.Tables[0].Rows[0][0];
                }
            }
            // Clearing Shiper sets FK_UserShip to 0, unlike the sender, so the save still goes
            // ahead.
            if (e.Col == _flex_Ship.Cols["Shiper"].Index)
            {
                if (r[e.Col].ToString().Trim().Length == 0)
                    r["FK_UserShip"] = 0;
                else
                {
                    DataSet uSer = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + r[e.Col].ToString().Trim().Replace("'", "''") + "'", "PK_ID,TenGoi");
                    if (uSer == null || uSer.Tables.Count == 0 || uSer.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Số điện thoại của Shiper không đúng", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    r["FK_UserShip"] = uSer.Tables[0].Rows[0][0];
                }
            }
            Bind_Zero(r);
            // Bind_Zero runs on every edit before this check. A row is saved only when Phi is
            // nonzero and a sender ID is present.
            if (Convert.ToDecimal(r["Phi"]) == 0 || r["FK_UserSendI"].ToString().Length == 0)
                return;
            TALVONIADataService.DataEngine.DataEntity dt = new TALVONIADataService.DataEngine.DataEntity();
            dt.Add(new TALVONIADataService.DataEngine.Entity("PK_SHIP", System.Data.DbType.String, r["PK_SHIP"].ToString()));
            // A key shorter than 12 characters marks a new row. The new GUID goes only into the
            // parameter list, and the grid cell keeps its short key until the save succeeds.
            if (r["PK_SHIP"].ToString().Length < 12)
                dt["PK_SHIP"].EntityValue = Guid.NewGuid().ToString();
            dt.Add(new TALVONIADataService.DataEngine.Entity("Coc", System.Data.DbType.Decimal, Convert.ToDecimal(r["Coc"])));
            dt.Add(new TALVONIADataService.DataEngine.Entity("DTNhan", System.Data.DbType.String, r["DTNhan"].ToString()));
            // FK_DiemID comes from the selected point and not from the row, and FK_NganID is
            // always sent as 0.
            dt.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", System.Data.DbType.Int32, Convert.ToInt32(cbo_Diem.SelectedValue.ToString())));
            dt.Add(new TALVONIADataService.DataEngine.Entity("FK_NganID",  DbType.Int32,0));
            dt.Add(new TALVONIADataService.DataEngine.Entity("FK_UserSendI", System.Data.DbType.Int32, Convert.ToInt32(r["FK_UserSendI"])));
            dt.Add(new TALVONIADataService.DataEngine.Entity("FK_UserShip", System.Data.DbType.Int32, Convert.ToInt32(r["FK_UserShip"])));
            dt.Add(new TALVONIADataService.DataEngine.Entity("MoTa", System.Data.DbType.String, r["MoTa"].ToString()));
            dt.Add(new TALVONIADataService.DataEngine.Entity("NgayGiao", System.Data.DbType.DateTime, Convert.ToDateTime(r["NgayGiao"])));
            dt.Add(new TALVONIADataService.DataEngine.Entity("NgayGui", System.Data.DbType.DateTime, Convert.ToDateTime(r["NgayGui"])));
            dt.Add(new TALVONIADataService.DataEngine.Entity("NgayNhan", System.Data.DbType.DateTime, Convert.ToDateTime(r["NgayNhan"])));
            dt.Add(new TALVONIADataService.DataEngine.Entity("NoiNhan", System.Data.DbType.String, r["NoiNhan"].ToString()));
            dt.Add(new TALVONIADataService.DataEngine.Entity("Phi", System.Data.DbType.Decimal, Convert.ToDecimal(r["Phi"])));
            dt.Add(new TALVONIADataService.DataEngine.Entity("ThuHo", System.Data.DbType.String, Convert.ToDecimal(r["ThuHo"])));
           int tt = Convert.ToInt32(r["TinhTrang"]);
            // The status is remapped only when the cell's key is longer than 12 characters, which
            // means a row that was saved before; a new row still holds its short key at this
            // point. For example, a saved row with 40 is sent as 70 and one with 0 is sent as 100,
            // while a new row with 40 is sent as 40. A key of exactly 12 characters gets neither a
            // GUID nor a remap. The grid cell keeps its own TinhTrang.
            if (r["PK_SHIP"].ToString().Length > 12)
            {
                switch (tt)
                {
                    case 20: { tt = 60; break; };
                    case 22: { tt = 62; break; };
                    case 40: { tt = 70; break; };
                    case 42: { tt = 72; break; };
                    case 0:
                        {
                            tt= 100;
                            break;
                        }                  
                    default: break;
                }
            }
            dt.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", System.Data.DbType.Int32, tt));
            dt.Add(new TALVONIADataService.DataEngine.Entity("NguoiNhan", System.Data.DbType.String, r["NguoiNhan"].ToString()));
            // For a new row, a successful save copies the generated GUID into the cell and then
            // calls Add_new_Shiper on the grid. Without the copy, the next edit would see the
            // short key again and send yet another fresh GUID.
            if (ObjCmd.ExecuteObj(dt, "Edit_SHIP") == 100)
                if (r["PK_SHIP"].ToString().Length < 12)
                {
                    r["PK_SHIP"] = dt["PK_SHIP"].EntityValue;
                    Add_new_Shiper(_flex_Ship);
                }

        }
        #endregion
        #endregion
        #endregion

    }
}
