/*
 * Loads, edits, totals and deletes rows in three grids of the form: pick-up shipments
 * (grid_Layve), outside V2 shipments (V2_grid) and the point log (log_grid). Each loader reads the
 * point chosen in cbo_Diem and binds the result to its grid. It also points the shared
 * c1DbNavigator1 at that table, so the navigator follows whichever grid loaded last. Each grid
 * gets its filter row only once. The AfterEdit handlers turn a typed phone number into an employee
 * ID through NhanViencmd, then save the row with ObjCmd.ExecuteObj, where a result of 100 counts
 * as success. SetFermission uses LoaiPhieu to decide which tabs and grids the user can see and
 * edit.
 */
using C1.Win.C1FlexGrid;
using TALVONIADataService.DataEngine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Welvidor.Giat
{
    public partial class frm_GiatTELVILIN : dalsaTec.Base.frm_Talmevia
    {

        #region ===== F. VOID =====


        /// <summary>
        /// After an edit in grid_Layve, resolves phone columns to IDs and saves the row. Row 1 is
        /// excluded, so edits there never trigger a lookup or a save.
        /// </summary>
        private void Grid_Layve_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Row == 1)
                return;

            Row row = this.grid_Layve.Rows[e.Row];

            // An empty sender phone clears FK_UserSendI to DBNull. A non-empty one stores the
            // first column of the first match (PK_ID). If nothing matches, a warning is shown and
            // the method returns before saving, so the row keeps its previous ID.
            if (e.Col == this.grid_Layve.Cols["NguoiGui"].Index)
            {

                if (row[e.Col].ToString().Trim().Length == 0)
                    row["FK_UserSendI"] = DBNull.Value;
                else
                {
                    DataSet ds = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + row[e.Col].ToString().Trim().Replace("'", "''") + "'", "PK_ID,TenGoi");
                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Số điện thoại của Người gửi không đúng", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    row["FK_UserSendI"] = ds.Tables[0].Rows[0][0];

                }
            }


            // An empty shipper phone sets FK_UserShip to 0 rather than DBNull, so a missing
            // shipper never blocks the save below.
            if (e.Col == this.grid_Layve.Cols["Shiper"].Index)
            {
                if (row[e.Col].ToString().Trim().Length == 0)
                    row["FK_UserShip"] = 0;
                else
                {
                    DataSet ds = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + row[e.Col].ToString().Trim().Replace("'", "''") + "'", "PK_ID,TenGoi");
                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Số điện thoại của Shiper không đúng", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    row["FK_UserShip"] = ds.Tables[0].Rows[0][0];

                }
            }
            Bind_Zero(row);
            // The row is saved only when it has a non-zero fee and a sender ID. A sender cleared
            // to DBNull stringifies to "", so clearing the sender phone also skips the save.
            if (Convert.ToDecimal(row["Phi"]) == 0 || row["FK_UserSendI"].ToString().Length == 0)
                return;

            DataEntity den1 = new DataEntity();
            den1.Add(new Entity("PK_SHIP", DbType.String, row["PK_SHIP"].ToString()));
            // A key shorter than 12 characters counts as a new row and is replaced by a fresh GUID
            // string of 36 characters. For example, an empty PK_SHIP gets a new GUID here, while
            // the grid still holds the empty value.
            if (row["PK_SHIP"].ToString().Length < 12)
                den1["PK_SHIP"].EntityValue = Guid.NewGuid().ToString();
            den1.Add(new Entity("Coc", DbType.Decimal, Convert.ToDecimal(row["Coc"])));
            den1.Add(new Entity("DTNhan", DbType.String, row["DTNhan"].ToString()));
            den1.Add(new Entity("FK_DiemID", DbType.Int32, Convert.ToInt32(cbo_Diem.SelectedValue.ToString())));
            den1.Add(new Entity("FK_NganID", DbType.Int32, 0));
            den1.Add(new Entity("FK_UserSendI", DbType.Int32, Convert.ToInt32(row["FK_UserSendI"])));
            den1.Add(new Entity("FK_UserShip", DbType.Int32, Convert.ToInt32(row["FK_UserShip"])));
            den1.Add(new Entity("MoTa", DbType.String, row["MoTa"].ToString()));
            den1.Add(new Entity("NgayGiao", DbType.DateTime, Convert.ToDateTime(row["NgayGiao"])));
            den1.Add(new Entity("NgayGui", DbType.DateTime, Convert.ToDateTime(row["NgayGui"])));
            den1.Add(new Entity("NgayNhan", DbType.DateTime, Convert.ToDateTime(row["NgayNhan"])));
            den1.Add(new Entity("NoiNhan", DbType.String, row["NoiNhan"].ToString()));
            den1.Add(new Entity("Phi", DbType.Decimal, Convert.ToDecimal(row["Phi"])));
            den1.Add(new Entity("ThuHo", DbType.String, Convert.ToDecimal(row["ThuHo"])));
            // AddOrEdit is always sent as false; new and existing rows differ only by the key and
            // by whether TinhTrang is present.
            den1.Add(new Entity("AddOrEdit", DbType.Boolean, false));

            den1.Add(new Entity("NoiDung1", DbType.String, DBNull.Value));
            den1.Add(new Entity("NoiDung2", DbType.String, DBNull.Value));

            // TinhTrang is sent only for keys longer than 12 characters, which leaves it out for
            // new rows. A key of exactly 12 characters keeps its value but also sends no
            // TinhTrang.
            int TT = Convert.ToInt32(row["TinhTrang"]);
            if (row["PK_SHIP"].ToString().Length > 12)
                den1.Add(new Entity("TinhTrang", DbType.Int32, TT));

            den1.Add(new Entity("NguoiNhan", DbType.String, row["NguoiNhan"].ToString()));

            // On success for a new row, the generated GUID is written back into the grid. Later
            // edits of that row then reuse this key and include TinhTrang.
            if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(den1, "Edit_LayDoShip") == 100)
                if (row["PK_SHIP"].ToString().Length < 12)
                {
                    row["PK_SHIP"] = den1["PK_SHIP"].EntityValue;
                    Add_new_Shiper(grid_Layve);
                }

        }

        /// <summary>
        /// Reloads grid_Layve for the point selected in cbo_Diem. The try block ignores any
        /// exception from clearing, such as when no DataTable is bound yet.
        /// </summary>
        private void Load_data_2_filex_LayHangShip()
        {
            try
            {
                ((DataTable)this.grid_Layve.DataSource).Clear();
            }
            catch { }
            this.lbl_Diem.Text = "";

            // Index 0 and -1 (no selection) both stop here, leaving the grid cleared and the
            // address label empty.
            if (cbo_Diem.SelectedIndex < 1)
                return;

            // The combo's own DataTable is read at the same index as the selection to show that
            // point's DiaChi.
            this.lbl_Diem.Text = ((DataTable)this.cbo_Diem.DataSource).Rows[cbo_Diem.SelectedIndex]["DiaChi"].ToString();
            // Unlike the V2 loader, the raw selected value is passed to LOAD_DATA with no clause
            // around it.
            string WhereSql = cbo_Diem.SelectedValue.ToString();


            DataSet ds = LOAD_DATA(WhereSql, 19);
            if (ds == null || ds.Tables.Count == 0)
                return;

            this.grid_Layve.DataSource = ds.Tables[0];
            // The filter row is made on the first load only; later loads keep the existing one
            // attached to the grid.
            if (this.f_LayHangVe == null)
                this.f_LayHangVe = new TelsaRel.Helper.C1FlexGridFilterRow(grid_Layve);
            c1DbNavigator1.DataSource = ds.Tables[0];


            // Totals are applied after Add_new_Shiper, so they are computed over the rows as they
            // stand at that point.
            Add_new_Shiper(grid_Layve);
            TotalDB(grid_Layve, "NguoiNhan");
        }

        /// <summary>
        /// Rebuilds grand-total rows for a grid. It sets the tree column and clears old subtotals
        /// first, so calling it again replaces the totals instead of stacking them. It then adds
        /// one sum below the data for each decimal column except DonGia.
        /// </summary>
        private void TotalDB(TelsaRel.AZICTC1FlexGrid flexGrid, string ColIndex)
        {
            flexGrid.Tree.Column = flexGrid.Cols[ColIndex].Index;
            flexGrid.Tree.Style = TreeStyleFlags.Simple;
            flexGrid.SubtotalPosition = SubtotalPositionEnum.BelowData;
            flexGrid.Subtotal(AggregateEnum.Clear);
            DataTable st = (DataTable)flexGrid.DataSource;

            for (int i = 0; i < st.Columns.Count; i++)
            {
                // Any exception while totaling a column is swallowed, and that column simply gets
                // no total.
                try
                {
                    if (st.Columns[i].DataType == typeof(decimal))
                    {
                        if (st.Columns[i].ColumnName == "DonGia")
                            continue;

                        // Level -1 and group -1 make this a grand total over all rows rather than
                        // per-group subtotals.
                        flexGrid.Subtotal(AggregateEnum.Sum, -1, -1, flexGrid.Cols[st.Columns[i].ColumnName].Index, "Tổng cộng");
                    }
                }
                catch { }
            }

            // Grand-total rows are styled with white bold text on dark red, using the form's font.
            CellStyle cs = flexGrid.Styles[C1.Win.C1FlexGrid.CellStyleEnum.GrandTotal];
            cs.BackColor = Color.DarkRed;
            cs.ForeColor = Color.White;
            cs.Font = new Font(this.Font, FontStyle.Bold);
        }


        /// <summary>
        /// After a Yes confirmation, marks the selected V2 shipments as finished on the web
        /// service. One SHIPV2 object is reused for every row, but each field this loop sets is
        /// overwritten on every pass.
        /// </summary>
        private void V2_HoanThanh()
        {
            #region V2
            if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn duyệt đơn ShipV2 ngoài hoàn thành không?", "Duyệt đơn", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            KEEPING.AppCode.SHIPV2 V2 = new KEEPING.AppCode.SHIPV2();
            V2.TrangThai = 42;//Hoan thanh

            string URLShipV2 = "http://ship.example/images/sBox/Service.svc/Box/ShipV2_End.html";

            foreach (Row row in this.V2_grid.Rows.Selected)
            {
                // Only rows with a saved key (12 or more characters) and TinhTrang "41" are sent;
                // all other rows are skipped silently.
                if (row["PK_SHIP"].ToString().Length < 12 || row["TinhTrang"].ToString() != "41")
                    continue;

                // The key and NguoiVC are Base64-encoded before posting, while the other fields go
                // as plain text inside the JSON.
                V2.ID = KEEPING.AppCode.CreateRequest.Base64Encode(row["PK_SHIP"].ToString());
                V2.MoTa = row["MoTa"].ToString();
                V2.DTGiao = row["DTGiao"].ToString();
                V2.NguoiGiao = row["NguoiGiao"].ToString();
                V2.NoiGiao = row["NoiGiao"].ToString();
                V2.DTNhan = row["DTNhan"].ToString();
                V2.NguoiNhan = row["NguoiNhan"].ToString();
                V2.NoiNhan = row["NoiNhan"].ToString();
                V2.NguoiVC = KEEPING.AppCode.CreateRequest.Base64Encode("0");

                string PostData = Newtonsoft.Json.JsonConvert.SerializeObject(V2);
                try
                {
                    // Only an exact response string of "100" updates TinhTrang to 42, and only in
                    // the grid; this method writes nothing to the database. Exceptions are
                    // swallowed per row, so a failed row stays at 41 and the loop moves on.
                    string kq = KEEPING.AppCode.CreateRequest.webRequest(URLShipV2, PostData, null, "POST");
                    if (kq == 100.ToString())
                        row["TinhTrang"] = 42;
                }
                catch { }
            }
            #endregion
        }

        /// <summary>
        /// Reloads V2_grid for the selected point, with the same clearing and index rules as the
        /// pick-up loader. It differs in building an escaped FK_DiemID clause and in adding no
        /// totals.
        /// </summary>
        private void V2_Load_data_2_grid()
        {
            try
            {
                ((DataTable)this.V2_grid.DataSource).Clear();
            }
            catch { }
            if (cbo_Diem.SelectedIndex < 1)
                return;

            string WhereSql = " and FK_DiemID='" + cbo_Diem.SelectedValue.ToString().Replace("'", "''") + "'";
            DataSet ds = LOAD_DATA(WhereSql, 23);
            
            if (ds == null || ds.Tables.Count == 0)
                return;
        
            this.V2_grid.DataSource = ds.Tables[0];
            if (this.f_V2shipV2 == null)
                this.f_V2shipV2 = new TelsaRel.Helper.C1FlexGridFilterRow(V2_grid);
            c1DbNavigator1.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// After an edit in V2_grid, resolves phone columns to IDs and always saves the row through
        /// Edit_SHIP_V2. There is no fee or sender check here, and no key is generated for new
        /// rows.
        /// </summary>
        private void V2_grid_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Row == 1)
                return;
            Row row = this.V2_grid.Rows[e.Row];

            if (e.Col == this.V2_grid.Cols["NguoiGui"].Index)
            {
                // An empty sender phone leaves FK_UserSendI as it was, which differs from
                // grid_Layve, where it is cleared.
                if (row[e.Col].ToString().Length > 0)
                {
                    DataSet ds = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + row[e.Col].ToString().Trim().Replace("'", "''") + "'", "PK_ID,TenGoi");
                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Số điện thoại của Người gửi không đúng", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    row["FK_UserSendI"] = ds.Tables[0].Rows[0][0];

                }
            }


            if (e.Col == this.V2_grid.Cols["Shiper"].Index)
            {
                if (row[e.Col].ToString().Trim().Length > 0)
                {
                    DataSet ds = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + row[e.Col].ToString().Trim().Replace("'", "''") + "'", "PK_ID,TenGoi");
                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Số điện thoại của Shiper không đúng", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    row["FK_UserShip"] = ds.Tables[0].Rows[0][0];
                    // If no pick-up shipper is set (empty or "0"), the delivering shipper also
                    // becomes the pick-up shipper. Its phone is copied into ShLap as well.
                    if (row["FK_ShipLay"].ToString() == "0" || row["FK_ShipLay"].ToString().Length == 0)
                    {
                        row["FK_ShipLay"] = row["FK_UserShip"];
                        row["ShLap"] = row[e.Col];
                    }

                }
            }

            // Editing ShLap directly resolves the phone to FK_ShipLay without touching
            // FK_UserShip.
            if (e.Col == this.V2_grid.Cols["ShLap"].Index)
            {
                if (row[e.Col].ToString().Trim().Length > 0)
                {
                    DataSet ds = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + row[e.Col].ToString().Trim().Replace("'", "''") + "'", "PK_ID,TenGoi");
                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("Số điện thoại của Shiper không đúng", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    row["FK_ShipLay"] = ds.Tables[0].Rows[0][0];

                }
            } 
            Bind_Zero(row);
            DataEntity den1 = new DataEntity();
            den1.Add(new Entity("PK_SHIP", DbType.String, row["PK_SHIP"].ToString()));
            den1.Add(new Entity("Coc", DbType.Decimal, Convert.ToDecimal(row["Coc"])));
            den1.Add(new Entity("DTNhan", DbType.String, row["DTNhan"].ToString()));
            // Here the user IDs are sent as strings, while grid_Layve sends them as Int32.
            den1.Add(new Entity("FK_UserSendI", DbType.String, row["FK_UserSendI"].ToString()));
            den1.Add(new Entity("FK_UserShip", DbType.String, row["FK_UserShip"].ToString()));
            den1.Add(new Entity("MoTa", DbType.String, row["MoTa"].ToString()));
            den1.Add(new Entity("NgayGiao", DbType.DateTime, Convert.ToDateTime(row["NgayGiao"])));
            den1.Add(new Entity("NgayGui", DbType.DateTime, Convert.ToDateTime(row["NgayGui"])));
            den1.Add(new Entity("NgayNhan", DbType.DateTime, Convert.ToDateTime(row["NgayNhan"])));
            den1.Add(new Entity("NguoiNhan", DbType.String, row["NguoiNhan"].ToString()));
            den1.Add(new Entity("NoiNhan", DbType.String, row["NoiNhan"].ToString()));
            den1.Add(new Entity("Phi", DbType.Decimal, Convert.ToDecimal(row["Phi"])));
            den1.Add(new Entity("ThuHo", DbType.Decimal, Convert.ToDecimal(row["ThuHo"])));
            den1.Add(new Entity("TinhTrang", DbType.Int32, Convert.ToInt32(row["TinhTrang"])));

            den1.Add(new Entity("DTGiao", DbType.String, row["DTGiao"].ToString()));
            den1.Add(new Entity("NguoiGiao", DbType.String, row["NguoiGiao"].ToString()));
            den1.Add(new Entity("NoiGiao", DbType.String, row["NoiGiao"].ToString()));
            den1.Add(new Entity("TraHo", DbType.Decimal, Convert.ToDecimal(row["TraHo"])));
            den1.Add(new Entity("FK_ShipLay", DbType.Int32, Convert.ToInt32(row["FK_ShipLay"])));
            // TrangThai is always sent as 0 from this editor.
            den1.Add(new Entity("TrangThai", DbType.Int32, 0));
            den1.Add(new Entity("NgayLayHang", DbType.DateTime, Convert.ToDateTime(row["NgayLayHang"])));

            den1.Add(new Entity("NoiDung2", DbType.String, DBNull.Value));
            den1.Add(new Entity("NoiDung1", DbType.String, DBNull.Value));

            int kq = IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(den1, "Edit_SHIP_V2");
            // A failed save shows a message; the grid keeps the edited values either way.
            if (kq != 100)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu thông tin ShipV2 ngoài không thành công!", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            } 
        }

        /// <summary>
        /// Deletes the selected V2 rows when Delete is pressed. This works only while the grid is
        /// editable, so the read-only mode set in SetFermission case 15 blocks it.
        /// </summary>
        private void V2_grid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !this.V2_grid.AllowEditing)
                return;
           if(  DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu Ship ngoài lựa chọn không?", "Hệ thống", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            foreach (Row row in this.V2_grid.Rows.Selected)
            {
                // Rows without a saved key (shorter than 12 characters) are skipped. A row leaves
                // the grid only when DELETE_BYID returns 100.
                if (row["PK_SHIP"].ToString().Length < 12)
                    continue;

                if (DELETE_BYID(row["PK_SHIP"].ToString(),12) == 100)
                    this.V2_grid.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Reloads log_grid from T_LogDiem for the selected point, newest NgayTao first. There is
        /// no index check here, unlike the other loaders.
        /// </summary>
        private void Log_Load_data_2_flex()
        {
            try
            {
                ((DataTable)this.log_grid.DataSource).Clear();
            }
            catch { }
            // IDPhieu is shown only for that one selected value. SoTien is shown only while the
            // history tab is active.
            log_grid.Cols["IDPhieu"].Visible = cbo_Diem.SelectedValue.ToString() == "-1999999998";
            log_grid.Cols["SoTien"].Visible = tab_Control.SelectedTab == tab_History;

            string WhereSql = " Diem='" + cbo_Diem.SelectedValue.ToString().Replace("'", "''") + "' order by NgayTao desc ";
            string CMD = " select ID,IDPhieu,UserIDCreate,UserIDRevcie,NgayTao,NgayAcc,NoiDung,LoaiPhieuID,SoTien from T_LogDiem where ";
            // For that value the query adds CL, computed as NgayTao minus NgayAcc in minutes. For
            // example, NgayAcc at 10:00 and NgayTao at 10:45 give CL = 45.
            if (cbo_Diem.SelectedValue.ToString() == "-1999999998")
                CMD = " select ID,IDPhieu,UserIDCreate,UserIDRevcie,NgayTao,NgayAcc, DATEDIFF(mi, NgayAcc, NgayTao) as CL, NoiDung,LoaiPhieuID,SoTien from T_LogDiem where ";

            DataSet ds = IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(CMD + WhereSql);
            if (ds == null || ds.Tables.Count == 0)
                return;

            this.log_grid.DataSource = ds.Tables[0];
            c1DbNavigator1.DataSource = ds.Tables[0];

            // Here the filter row is created after the data is bound. It is still created only
            // once.
            if (this.f_Log_history == null)
                this.f_Log_history = new TelsaRel.Helper.C1FlexGridFilterRow(log_grid);
        }

        /// <summary>
        /// On Delete, after confirmation, removes each selected log row with its own DELETE
        /// statement. A grid holding only its first row is left alone.
        /// </summary>
        private void Log_grid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || log_grid.Rows.Count == 1)
                return;

            if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa nhật ký lựa chọn không?", "Xóa nhật ký", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            string sql = " delete from T_LogDiem where ID";
            foreach (Row row in this.log_grid.Rows.Selected)
            {
                string addSql = sql;
                addSql += "='" + row["ID"].ToString().Replace("'", "''") + "'";
                // The result of the delete is not checked, so the row leaves the grid whatever the
                // database returns.
                IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(addSql);
                log_grid.Rows.Remove(row);
            }

        }
        /// <summary>
        /// Totals are rebuilt, grouped on UserIDCreate, every time the log data refreshes. Because
        /// TotalDB clears its earlier subtotals first, repeated refreshes do not stack totals.
        /// </summary>
        private void Log_grid_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            TotalDB(log_grid, "UserIDCreate");
        }

        /// <summary>
        /// Shapes the form by LoaiPhieu. Both toolbar items are hidden first, and only case 10
        /// shows them again, without hiding any tabs. Cases 11 to 15 each hide the other tabs,
        /// select one tab and make its grid read-only. Any other value changes only the toolbar.
        /// </summary>
        private void SetFermission()
        {
            tol_SenMail.Visible = tol_ChuyenNV.Visible = false;
            switch (LoaiPhieu)
            {
                case 10:

                    tol_SenMail.Visible = tol_ChuyenNV.Visible = true;
                    this.Text = "Quản trị";
                    break;
                case 11:
                    btn_HoanThanh.Visible = false;

                    tab_GuiDo.Visible = tab_SHIP.Visible = tab_LayHangShip.Visible = tab_SHIPV2.Visible = tab_History.Visible = false;
                    tab_Control.SelectedTab = tab_PhieuGiat;

                    // Clipboard copying and default selection let users copy cells even though
                    // editing is turned off.
                    this._flex.AutoClipboard = true;
                    this._flex.SelectionMode = SelectionModeEnum.Default;
                    this._flex.AllowEditing = false;
                    this.Text = "Theo  dõi phiếu giặt";
                    break;
                case 12:

                    btn_HoanThanh.Visible = false;

                    tab_PhieuGiat.Visible = tab_SHIP.Visible = tab_LayHangShip.Visible = tab_SHIPV2.Visible = tab_History.Visible = false;
                    tab_Control.SelectedTab = tab_GuiDo;

                    this._flex_GuiDo.AllowEditing = false;
                    this.Text = "Theo dõi Gửi đồ";

                    this._flex_GuiDo.AutoClipboard = true;
                    this._flex_GuiDo.SelectionMode = SelectionModeEnum.Default;
                    break;
                case 13:

                    btn_HoanThanh.Visible = false;

                    tab_PhieuGiat.Visible = tab_GuiDo.Visible = tab_LayHangShip.Visible = tab_SHIPV2.Visible = tab_History.Visible = false;
                    tab_Control.SelectedTab = tab_SHIP;

                    this._flex_Ship.AllowEditing = false;
                    this.Text = "Theo dõi ship hàng đi";
                    break;
                case 14:


                    btn_HoanThanh.Visible = false;

                    tab_PhieuGiat.Visible = tab_GuiDo.Visible = tab_SHIP.Visible = tab_SHIPV2.Visible = tab_History.Visible = false;
                    tab_Control.SelectedTab = tab_LayHangShip;

                    this.grid_Layve.AllowEditing = false;
                    this.Text = "Theo dõi ship hàng về";
                    break;
                // Unlike cases 11 to 14, this case keeps btn_HoanThanh visible. That leaves the
                // finish action for selected V2 rows available while the grid itself is read-only.
                case 15:

                    tab_PhieuGiat.Visible = tab_GuiDo.Visible = tab_SHIP.Visible = tab_LayHangShip.Visible = tab_History.Visible = false;
                    tab_Control.SelectedTab = tab_SHIPV2;

                    this.V2_grid.AllowEditing = false;
                    this.Text = "Theo dõi ship hàng ngoài";
                    break;
            }
        }
        #endregion
    }
}
