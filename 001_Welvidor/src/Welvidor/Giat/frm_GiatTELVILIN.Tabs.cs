/*
 * Drives a multi-tab form in which one point selection (cbo_Diem) and one date range feed the data
 * loads of several grids. Changing the tab or the point reloads the grid for the visible tab and
 * repoints the shared navigator at it. Pressing Delete in a grid deletes the selected records
 * after a confirmation. Editing the main grid writes the row back through sv_Edit_Giat. The Load
 * handler must fill cbo_Sale and cbo_Diem before any tab load reads them, and cbo_NganTu is loaded
 * before the main grid that uses it as an editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using static IDE_Web.AppCode.CmdKEEPS;
using C1.Win.C1FlexGrid;
using TelsaRel;
using TelsaRel.Helper;
using IDE_Web.AppCode;
using KEEPING;
using DevComponents.DotNetBar;

namespace Welvidor.Giat
{
    public partial class frm_GiatTELVILIN : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Runs only for the Delete key while the grid allows editing, and only after the user
        /// answers Yes. Each selected row is deleted through DELETE_BYID and removed from the grid
        /// only when that call returns 100, so a row whose delete fails stays visible.
        /// </summary>
        private void _flex_GuiDo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !_flex_GuiDo.AllowEditing)
                return;
            if (MessageBoxEx.Show("Bạn có muốn xóa dữ liệu Gửi đồ lựa chọn không?", "Hệ thống",
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            foreach (Row r in _flex_GuiDo.Rows.Selected)
            {
                // A row whose PK_ID is shorter than 12 characters, such as an empty ID, is skipped
                // without any delete call and stays in the grid.
                if (r["PK_ID"].ToString().Length < 12)
                    continue;
                if (DELETE_BYID(r["PK_ID"].ToString(), 51) == 100)
                    _flex_GuiDo.Rows.Remove(r);
            }
        }

        /// <summary>
        /// First resets every tab-specific control to a common default, then turns on and reloads
        /// only what the new tab needs. A tab with no branch here keeps the defaults and reloads
        /// nothing.
        /// </summary>
        private void Tab_Control_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Both grids become read-only on every tab change, and no branch below turns editing
            // back on. The Delete-key handlers check AllowEditing, so they stay idle until editing
            // is enabled outside this handler.
            _flex_GuiDo.AllowEditing = _flex.AllowEditing = lbl_truocNgay.Visible = dt_TruocNgay.Visible = btn_HoanThanh.Visible = btn_timkiem.Visible = tol_SenMail.Enabled = tol_ChuyenNV.Enabled = false;
            // The date range and point selector are visible by default; only the tab_DonTon branch
            // hides them.
            lbl_TuNgay.Visible = lbl_DenNgay.Visible = lbl_Diem.Visible = dt_TuNgay.Visible = dt_DenNgay.Visible = lbl_Diem.Visible = cbo_Diem.Visible = lbl_ChonDiem.Visible = true;
            btn_XoaDL.Visible = false;
            if (e.NewTab == tab_SHIPV2)
            {
                V2_Load_data_2_grid();
                btn_HoanThanh.Visible = true;
            }
            else if (e.NewTab == tab_History)
            {
                btn_XoaDL.Visible = true;
                Log_Load_data_2_flex();
            }else  if (e.NewTab == tab_PhieuGiat)
            {
                // The compartment combo is filled before the grid because load_data_2_flex
                // attaches cbo_NganTu as the NganTu column editor.
                load_data_2_TU();
                // The same toolbar item gets a different caption here than on tab_GuiDo, so its
                // label follows the active tab.
                tol_ChuyenNV.Text = "Chuyển gửi đồ";
                tol_SenMail.Enabled =tol_ChuyenNV.Enabled = true;
                load_data_2_flex();
            }
            else if (e.NewTab == tab_SHIP)
            {
                Load_data_2_filex_Ship();
            }
            else if (e.NewTab == tab_LayHangShip)
            {
                Load_data_2_filex_LayHangShip();
            }
            else if (e.NewTab == tab_TuThien)
            {
                Load_data_2_field_TuThien();
            }
            else if (e.NewTab == tab_DonTon)
            {
                btn_timkiem.Visible = dt_TruocNgay.Visible = lbl_truocNgay.Visible = true;
                lbl_TuNgay.Visible = lbl_DenNgay.Visible = lbl_Diem.Visible = dt_TuNgay.Visible = dt_DenNgay.Visible = lbl_Diem.Visible = cbo_Diem.Visible = lbl_ChonDiem.Visible =false;
                // The DonTon grid is queried only on the first visit; later visits reuse its
                // existing data source.
                if (_flex_DonTon.DataSource == null)
                    DonTon_Load_Flex();
                // c1DbNavigator1 is shared by all tabs, so each branch or load repoints it at the
                // grid now shown.
                c1DbNavigator1.DataSource = _flex_DonTon.DataSource;
            }
            else if (e.NewTab == tab_MKDonHang)
            {
                MK_load_DonHang();
                btn_timkiem.Visible = cbo_MK_Pay.Visible = cbo_MK_Tinhtrang.Visible=true;
                btn_HoanThanh.Visible = true;
            }
            else if (e.NewTab == tab_GuiDo)
            {
                load_data_2_flex_DoGui();
                tol_SenMail.Enabled =tol_ChuyenNV.Enabled = true;
                tol_ChuyenNV.Text = "Chuyển phiếu giặt";
            }
         
        }
        private void _flex_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !_flex.AllowEditing)
                return;
            if (MessageBoxEx.Show("Bạn có muốn xóa Phiếu lựa chọn không?", "Xóa phiếu",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            foreach (Row r in _flex.Rows.Selected)
            {
               if(DELETE_BYID(r["PK_ID"].ToString(),5)==100)
                   _flex.Rows.Remove(r);
            }
        }

        /// <summary>
        /// Resolves an edited combo or phone cell into its foreign-key field. Once the row has both
        /// a customer key and a receiving-staff key, it builds a DataEntity from the row and the
        /// current point, then runs sv_Edit_Giat.
        /// </summary>
        private void _flex_AfterEdit(object sender, RowColEventArgs e)
        {
            // Edits on grid row 1 return at once and are never saved.
            if (e.Row == 1) return;
            Row r = _flex.Rows[e.Row];
            // An empty phone clears FK_UserID. Otherwise the first record with that phone and
            // RoleName '0' supplies the key and the name. When no record matches, the key is
            // cleared and TenGoi keeps its old text.
            if (e.Col == _flex.Cols["DienThoai"].Index)
            {
                if (r[e.Col].ToString().Trim().Length == 0)
                    r["FK_UserID"] = DBNull.Value;
                else
                {
                    // Single quotes are doubled so that the phone text stays inside the quoted
                    // literal of the filter string.
                    DataSet ds = NhanViencmd.GetListDataSet(" and DienThoai='" + r[e.Col].ToString().Trim().Replace("'", "''") + "' and RoleName='0'", "PK_ID,TenGoi");
                    if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    {
                        r["FK_UserID"] = DBNull.Value;
                    }
                    else {
                        r["FK_UserID"] = ds.Tables[0].Rows[0]["PK_ID"];
                        r["TenGoi"] = ds.Tables[0].Rows[0]["TenGoi"];
                    }
                }
            }
            // Combo-edited columns take the combo's current SelectedValue, not the cell text. With
            // no selection (index -1), the key stays DBNull.
            if (e.Col == _flex.Cols["Xuong"].Index)
            {
                r["FK_XuongGiat"] = DBNull.Value;
                if (cbo_Xuong.SelectedIndex > -1)
                    r["FK_XuongGiat"] = cbo_Xuong.SelectedValue;
            }
            if (e.Col == _flex.Cols["NganTu"].Index)
            {
                r["FK_NganID"] = DBNull.Value;
                if (cbo_NganTu.SelectedIndex > -1)
                    r["FK_NganID"] = cbo_NganTu.SelectedValue;
            }
            if (e.Col == _flex.Cols["NVNhan"].Index)
            {
                r["FK_SaleID"] = DBNull.Value;
                if (cbo_Sale.SelectedIndex > -1)
                    r["FK_SaleID"] = cbo_Sale.SelectedValue;
            }
            // NVNhan and NVGiao share cbo_Sale as their editor (see load_data_2_flex), so both
            // keys are read from the same combo.
            if (e.Col == _flex.Cols["NVGiao"].Index)
            {
                r["FK_SaleGiao"] = DBNull.Value;
                if (cbo_Sale.SelectedIndex > -1)
                    r["FK_SaleGiao"] = cbo_Sale.SelectedValue;
            }
            
            // A row is sent only when both the customer and the receiving-staff keys are
            // non-empty. Until then, edits live only in the grid's DataTable.
            if (r["FK_UserID"].ToString().Length == 0 || r["FK_SaleID"].ToString().Length == 0) return;

            TALVONIADataService.DataEngine.DataEntity d = new TALVONIADataService.DataEngine.DataEntity();
            // A fresh GUID is the default key. It is replaced further down by the row's own PK_ID
            // when that ID is longer than 12 characters.
            d.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, Guid.NewGuid().ToString()));
            d.Add(new TALVONIADataService.DataEngine.Entity("FK_UserID", DbType.String, r["FK_UserID"].ToString()));
            // The point key comes from cbo_Diem, not from the row, so the row is sent with
            // whichever point is selected at save time.
            d.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", DbType.String, cbo_Diem.SelectedValue.ToString()));
            // Optional keys start as DBNull and are overwritten only when the row holds a
            // non-empty value.
            d.Add(new TALVONIADataService.DataEngine.Entity("FK_XuongGiat", DbType.String, DBNull.Value));
            if (r["FK_XuongGiat"].ToString().Length > 0)
                d["FK_XuongGiat"].EntityValue = r["FK_XuongGiat"].ToString();
            d.Add(new TALVONIADataService.DataEngine.Entity("FK_NganID", DbType.String, DBNull.Value));
            if (r["FK_NganID"].ToString().Length > 0)
                d["FK_NganID"].EntityValue = r["FK_NganID"].ToString();
            d.Add(new TALVONIADataService.DataEngine.Entity("NgayLap", DbType.DateTime, Convert.ToDateTime(r["NgayLap"])));
            d.Add(new TALVONIADataService.DataEngine.Entity("FK_MayID", DbType.Int32, DBNull.Value));
            // SoTien is always 0, and FK_MayID plus the delivery fields NhanTu through GiaoTai are
            // always null, whatever the row contains.
            d.Add(new TALVONIADataService.DataEngine.Entity("SoTien",  DbType.Decimal, 0));
            d.Add(new TALVONIADataService.DataEngine.Entity("MoTa", DbType.String, r["MoTa"].ToString().Trim()));
            d.Add(new TALVONIADataService.DataEngine.Entity("NgayTT", DbType.DateTime, DBNull.Value));
            if (r["NgayTT"].ToString().Length > 0)

                d["NgayTT"].EntityValue = Convert.ToDateTime(r["NgayTT"]);
            d.Add(new TALVONIADataService.DataEngine.Entity("NhanTu", DbType.DateTime, DBNull.Value));
            d.Add(new TALVONIADataService.DataEngine.Entity("NhanDen", DbType.DateTime, DBNull.Value));
            d.Add(new TALVONIADataService.DataEngine.Entity("FK_Quan",  DbType.String, DBNull.Value));
            d.Add(new TALVONIADataService.DataEngine.Entity("FK_Phuong", DbType.String, DBNull.Value));
            d.Add(new TALVONIADataService.DataEngine.Entity("DiaChi", DbType.String, DBNull.Value));
            d.Add(new TALVONIADataService.DataEngine.Entity("LienHe", DbType.String, DBNull.Value));
            d.Add(new TALVONIADataService.DataEngine.Entity("GiaoTai", DbType.String, DBNull.Value));
            d.Add(new TALVONIADataService.DataEngine.Entity("FK_SaleID", DbType.String, r["FK_SaleID"].ToString()));
            d.Add(new TALVONIADataService.DataEngine.Entity("FK_SaleGiao", DbType.String, DBNull.Value));
            if (r["FK_SaleGiao"].ToString().Length > 0)

                d["FK_SaleGiao"].EntityValue = r["FK_SaleGiao"].ToString();
            // For example, a 36-character GUID already stored in the row is sent instead of the
            // new one, while an empty PK_ID keeps the generated GUID.
            if (r["PK_ID"].ToString().Length > 12)
                d["PK_ID"].EntityValue = r["PK_ID"].ToString();
            d.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", DbType.String, r["TinhTrang"].ToString()));

                   
            // A return of 100 counts as success. Any other value shows an error and leaves the
            // row's PK_ID unchanged, so the next edit of that row sends a new GUID again.
            if (ObjCmd.ExecuteObj(d, "sv_Edit_Giat") != 100)
                MessageBoxEx.Show("Lưu phiếu giặt không hoàn thành!",
                                "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // A row with no stored ID was the blank entry row, so a new blank row is appended
                // first; this keeps one empty entry row at the bottom. The key that was sent is
                // then written back into the row, so later edits reuse it.
                if (r["PK_ID"].ToString().Length < 12)
                    AddNew_Phieu();
                     r["PK_ID"] = d["PK_ID"].EntityValue;
                     
            }
           
        }
        /// <summary>
        /// Index 0 is the "Chọn" placeholder, so selecting it clears the address label. Any other
        /// selection shows that point's DiaChi, and then the visible tab reloads. tab_MKDonHang is
        /// not reloaded. The final else covers tab_GuiDo and every other tab, including tab_DonTon.
        /// </summary>
        private void cbo_Diem_SelectedValueChanged(object sender, EventArgs e)
        {
            lbl_Diem.Text = "";
            if (cbo_Diem.SelectedIndex > 0)
                lbl_Diem.Text =((DataTable)cbo_Diem.DataSource).Rows[cbo_Diem.SelectedIndex]["DiaChi"].ToString();
            if (tab_Control.SelectedTab == tab_MKDonHang) return;
            if (tab_Control.SelectedTab == tab_History)
            {
                Log_Load_data_2_flex();
            }
            else if (tab_Control.SelectedTab == tab_TuThien)
            {
                load_data_2_TU();
                Load_data_2_field_TuThien();
            }
            else if (tab_Control.SelectedTab == tab_SHIPV2)
            {
                V2_Load_data_2_grid();
            }
            else if (tab_Control.SelectedTab == tab_SHIP)
            {
                Load_data_2_filex_Ship();
            }
            else if (tab_Control.SelectedTab == tab_PhieuGiat)
            {
                // If the grid has never been bound, the cast yields null and Clear throws. The
                // empty catch absorbs that, and the same pattern repeats in the load methods.
                try
                {
                    ((DataTable)_flex_GuiDo.DataSource).Clear();
                }
                catch { }
                load_data_2_TU();
                load_data_2_flex();
            }
            else if (tab_Control.SelectedTab == tab_LayHangShip)
            {
                Load_data_2_filex_LayHangShip();
            }

            else
            {
                try
                {
                    ((DataTable)_flex.DataSource).Clear();
                }
                catch { }
                load_data_2_flex_DoGui();
            }
        }
        private void btn_Colse_Click(object sender, EventArgs e)
        {
            // The form is disposed directly rather than closed.
            this.Dispose();
        }

        private void frm_GiatTELVILIN_Load(object sender, EventArgs e)
        {
            // Sets the defaults: the range runs from one month before today to today, the DonTon
            // cutoff is two days back, and dtn_Set is one hour ahead.
            dtn_Set.Value = DateTime.Now.AddHours(1);
            dt_TruocNgay.Visible = lbl_truocNgay.Visible = false;
            dt_TruocNgay.Value = DateTime.Now.AddDays(-2);
            dt_DenNgay.Value = DateTime.Now;
            dt_TuNgay.Value = dt_DenNgay.Value.AddMonths(-1);
            load_data_2_cbo_Sale();
            load_data_2_Diem();
            // cbo_TT gets the LoaiID 1 rows with PK_ID from 20 to 49, ordered by PK_ID.
            Bind_data_cbo_TinhTrang("and LoaiID=1 and PK_ID>19 and PK_ID<50 order by PK_ID", cbo_TT);
            SetFermission();

        }
        /// <summary>
        /// Fills the staff combo with RoleName '3' records sorted by name and preselects the first
        /// one. It returns early, leaving the combo unbound, when the query yields no table.
        /// </summary>
        private void load_data_2_cbo_Sale()
        {
            string Where = " and RoleName='3' order by TenGoi";
            string Column = "PK_ID,DienThoai,TenGoi";
            DataSet ds = NhanViencmd.GetListDataSet(Where, Column);
            if (ds == null || ds.Tables.Count == 0) return;
            cbo_Sale.DataSource = ds.Tables[0];
            cbo_Sale.ValueMember = "PK_ID";
            cbo_Sale.DisplayMember = "TenGoi";
            cbo_Sale.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_Sale.Splits[0].DisplayColumns["TenGoi"].Width = 150;
            cbo_Sale.Splits[0].DisplayColumns["DienThoai"].Width = 120;
            cbo_Sale.DropDownWidth = 300;
            cbo_Sale.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads every point and inserts a placeholder row at index 0 with only MaDiem set, so its
        /// PK_ID is null. Other methods treat SelectedIndex below 1 as "no point chosen".
        /// </summary>
        private void load_data_2_Diem()
        {
            string Where = " order by MaDiem";
            string Column = "PK_ID,MaDiem,DiaChi,LoaiDiem";
            DataSet ds = Diemcmd.GetListDataSet(Where, Column);
            if (ds == null || ds.Tables.Count == 0) return;
            DataRow dr = ds.Tables[0].NewRow();
            dr["MaDiem"] = "Chọn";
            ds.Tables[0].Rows.InsertAt(dr, 0);
            cbo_Diem.DataSource = ds.Tables[0];
            cbo_Diem.DisplayMember = "MaDiem";
            cbo_Diem.ValueMember = "PK_ID";
            cbo_Diem.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_Diem.Splits[0].DisplayColumns["LoaiDiem"].Visible = false;
            cbo_Diem.Splits[0].DisplayColumns["MaDiem"].Width = 90;
            cbo_Diem.Splits[0].DisplayColumns["DiaChi"].Width = 200;
            cbo_Diem.DropDownWidth = 330;
            cbo_Diem.SelectedIndex = 0;

            // Clone copies only the schema, and ImportRow then copies the rows whose LoaiDiem is
            // 4. The placeholder has a null LoaiDiem, so it never matches and cbo_Xuong has no
            // "Chọn" entry.
            DataTable TB = ds.Tables[0].Clone();
            DataRow[] MyRow = ds.Tables[0].Select("LoaiDiem=4");
            for (int i = 0; i < MyRow.Length; i++)
            {
                TB.ImportRow(MyRow[i]);
            }
            cbo_Xuong.DataSource = TB;
            cbo_Xuong.DisplayMember = "MaDiem";
            cbo_Xuong.ValueMember = "PK_ID";
            cbo_Xuong.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_Xuong.Splits[0].DisplayColumns["LoaiDiem"].Visible = false;
            cbo_Xuong.Splits[0].DisplayColumns["MaDiem"].Width = 90;
            cbo_Xuong.Splits[0].DisplayColumns["DiaChi"].Width = 200;
            cbo_Xuong.DropDownWidth = 330;
        }
        #region Cod
        /// <summary>
        /// The combo is unbound first, so with no point chosen or a failed query, compartments of
        /// the previous point are not left behind.
        /// </summary>
        private void load_data_2_TU()
        {
            cbo_NganTu.DataSource = null;
            if (cbo_Diem.SelectedIndex < 1) return;
            string Where = " and FK_DiemID='" + cbo_Diem.SelectedValue.ToString() + "' order by MaNgan";
            string Column = "PK_ID,MaNgan,NoiDung";
            DataSet ds = Diem_nganCmd.GetListDataSet(Where, Column);
            if (ds == null || ds.Tables.Count == 0) return;
            cbo_NganTu.DataSource = ds.Tables[0];
            cbo_NganTu.DisplayMember = "MaNgan";
            cbo_NganTu.ValueMember = "PK_ID";
            cbo_NganTu.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_NganTu.Splits[0].DisplayColumns["MaNgan"].Width = 80;
            cbo_NganTu.Splits[0].DisplayColumns["NoiDung"].Width = 100;
            cbo_NganTu.DropDownWidth = 210;
        }
        /// <summary>
        /// Rebinds the main grid to the selected point and date range, then appends a blank entry
        /// row, creates the filter row once, and attaches the combo editors.
        /// </summary>
        private void load_data_2_flex()
        {
            try
            {
                ((DataTable)_flex.DataSource).Clear();
            }
            catch { }
            string Where = " and T_Giat.FK_DiemID='" + cbo_Diem.SelectedValue.ToString() + "'";
            // The upper bound is the day after dt_DenNgay with a strict "<", so an end date D
            // covers every time on D; for D the filter reads NgayLap < D+1.
            Where = Where + " and NgayLap>='" + dt_TuNgay.Value.ToString("yyyy/MM/dd") + "' and NgayLap<'" + dt_DenNgay.Value.AddDays(1).ToString("yyyy/MM/dd") + "'";
            DataSet ds = LOAD_DATA(Where,17);
            if (ds == null || ds.Tables.Count == 0) return;
            _flex.DataSource = ds.Tables[0];
            // The appended blank row is where new records are typed, and _flex_AfterEdit saves it
            // once its keys are filled.
            AddNew_Phieu();
            // The filter row is created only once per grid and survives later rebinds.
            if (f_fier == null)
                f_fier = new C1FlexGridFilterRow((C1FlexGrid)_flex);
            _flex.Cols["NganTu"].Editor = cbo_NganTu;
            _flex.Cols["TinhTrang"].Editor = cbo_TT;
            _flex.Cols["Xuong"].Editor = cbo_Xuong;
            _flex.Cols["NVNhan"].Editor = _flex.Cols["NVGiao"].Editor = cbo_Sale;
            c1DbNavigator1.DataSource = ds.Tables[0];
        }

        private void AddNew_Phieu()
        {
            DataRow dr = ((DataTable)_flex.DataSource).NewRow();
            // NgayLap is filled because _flex_AfterEdit converts it with Convert.ToDateTime when
            // it saves the row.
            dr["NgayLap"] = DateTime.Now;
            ((DataTable)_flex.DataSource).Rows.Add(dr);
        }

        #endregion
        /// <summary>
        /// Uses the same point and date filter as the main grid, but passes it as the "Cod"
        /// parameter with Loai 52 to sv_GetList. Totals are then computed on TenNguoiGui.
        /// </summary>
        private void load_data_2_flex_DoGui()
        {
            try
            {
                ((DataTable)_flex_GuiDo.DataSource).Clear();
            }
            catch { }
            // With no point chosen, the grid stays cleared and nothing is queried.
            if (cbo_Diem.SelectedIndex < 1) return;
            string Where = " and FK_DiemID='" + cbo_Diem.SelectedValue.ToString() + "'";
            Where = Where + " and NgayLap>='" + dt_TuNgay.Value.ToString("yyyy/MM/dd") + "' and NgayLap<'" + dt_DenNgay.Value.AddDays(1).ToString("yyyy/MM/dd") + "'";
            TALVONIADataService.DataEngine.DataEntity dta = new TALVONIADataService.DataEngine.DataEntity();
            dta.Add(new TALVONIADataService.DataEngine.Entity("Cod", DbType.String, Where));
            dta.Add(new TALVONIADataService.DataEngine.Entity("Loai", DbType.Int32, 52));
            DataSet ds = DoiTuongSmd.GetListDataSet(dta, "sv_GetList");
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_GuiDo.DataSource = ds.Tables[0];
            c1DbNavigator1.DataSource = ds.Tables[0];
            if (f_fier_DoGui == null)
                f_fier_DoGui = new C1FlexGridFilterRow((C1FlexGrid)_flex_GuiDo);
            TotalDB(_flex_GuiDo, "TenNguoiGui");
        }

        private void Load_data_2_filex_Ship()
        {
            try
            {
                ((DataTable)_flex_Ship.DataSource).Clear();
            }
            catch { }
            lbl_Diem.Text = "";
            if (cbo_Diem.SelectedIndex < 1) return;
            lbl_Diem.Text = ((DataTable)cbo_Diem.DataSource).Rows[cbo_Diem.SelectedIndex]["DiaChi"].ToString();
            // For this tab, the whole filter passed to LOAD_DATA is the bare point key, with no
            // date range.
            string Where = cbo_Diem.SelectedValue.ToString();
            DataSet ds = LOAD_DATA(Where, 18);
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_Ship.DataSource = ds.Tables[0];
            if (f_fier_ship == null)
                f_fier_ship = new C1FlexGridFilterRow((C1FlexGrid)_flex_Ship);
            c1DbNavigator1.DataSource = ds.Tables[0];
            // Appends a pre-filled blank row for entering a new shipment before totals are
            // computed.
            Add_new_Shiper(_flex_Ship);
            TotalDB(_flex_Ship, "NguoiNhan");
        }
        /// <summary>
        /// Pre-fills the new row: all three dates are set to now, and the money fields, FK_UserShip
        /// and TinhTrang are set to 0, so none of them starts as DBNull.
        /// </summary>
        private void Add_new_Shiper(AZICTC1FlexGrid flexGrid)
        {
            DataRow dr = ((DataTable)flexGrid.DataSource).NewRow();
            dr["NgayGiao"] = dr["NgayGui"] = dr["NgayNhan"] = DateTime.Now;
            dr["ThuHo"] = dr["Phi"] = dr["Coc"] = 0;
            dr["FK_UserShip"] = 0;
            dr["TinhTrang"] = 0;
            ((DataTable)flexGrid.DataSource).Rows.Add(dr);
        }
        /// <summary>
        /// Sets every empty decimal cell of the given grid row to 0. It reaches the column list
        /// through the row's DataRowView and its underlying table.
        /// </summary>
        private void Bind_Zero(Row dataRow)
        {
            foreach (DataColumn dc in ((DataRowView)dataRow.DataSource).DataView.Table.Columns)
            {
                if (dc.DataType == typeof(decimal))
                    if (dataRow[dc.ColumnName].ToString().Length == 0)
                        dataRow[dc.ColumnName] = 0;
            }
        }

        /// <summary>
        /// Same Delete-key flow as the sent-items grid, except that rows are identified by PK_SHIP
        /// and the call passes code 81. Rows with a PK_SHIP under 12 characters are skipped and
        /// stay in the grid.
        /// </summary>
        private void Grid_Layve_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || !grid_Layve.AllowEditing)
                return;
            if (MessageBoxEx.Show("Bạn có muốn xóa dữ liệu Lay Hang ve gui tu lựa chọn không?", "Hệ thống",
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            foreach (Row r in grid_Layve.Rows.Selected)
            {
                if (r["PK_SHIP"].ToString().Length < 12)
                    continue;
                if (DELETE_BYID(r["PK_SHIP"].ToString(), 81) == 100)
                    grid_Layve.Rows.Remove(r);
            }
        }
    }
}
