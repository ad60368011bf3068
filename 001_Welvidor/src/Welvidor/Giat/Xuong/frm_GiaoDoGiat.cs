/*
 * Moves laundry tickets between the logged-in user's workshop and a delivery staff member. The
 * left grid lists tickets at status KeoDen_Xuong for the user's FK_DienID, and a detail grid shows
 * the lines of the selected ticket. The right grid lists tickets at status Xuong_Giao_Sale for the
 * staff member chosen in cbo_Sale. btn_Add and btn_Remove call Add_or_Remove for each selected
 * row; only when it returns 100 is the DataRow copied into the other grid's table and removed from
 * its own grid. Each side has a point combo whose choice sets a RowFilter on that grid's table
 * without reloading it.
 */
using IDE_Web.AppCode;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALVONIADataService.DataEngine;


namespace Welvidor.Giat.Xuong
{
    public partial class frm_GiaoDoGiat : dalsaTec.Base.frm_Talmevia
    {

        public frm_GiaoDoGiat()
        {
            // InitializeComponent must run before set_event, because set_event subscribes to
            // controls that InitializeComponent creates.
            InitializeComponent();
            set_event();
        }

        private void set_event()
        {
            this.Load += new EventHandler(frm_GiaoDoGiat_Load);
            btn_Colse.Click += new EventHandler(btn_Colse_Click);
            cbo_X_Diem.SelectedValueChanged += new EventHandler(cbo_X_Diem_SelectedValueChanged);

            _flex_X.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flex_X_AfterEdit);
            _flex_X.RowColChange += new EventHandler(_flex_X_RowColChange);

            cbo_Sale.SelectedValueChanged += new EventHandler(cbo_Sale_SelectedValueChanged);
            cbo_S_Diem.SelectedValueChanged += new EventHandler(cbo_S_Diem_SelectedValueChanged);

            btn_Add.Click += new EventHandler(btn_Add_Click);
            btn_Remove.Click += new EventHandler(btn_Remove_Click);

        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // A row count of 1 is treated as a grid with no data rows.
            if (_flex_S.Rows.Count == 1) return;
            foreach (C1.Win.C1FlexGrid.Row row in _flex_S.Rows.Selected)
            {

                string NoiDung = "Nhân viên giao hàng đã trả phiếu lại Xưởng";

                // Sends the ticket back to status KeoDen_Xuong with staff 0. Any result other than
                // 100 leaves the row in the right grid.
                if (Add_or_Remove(row["PK_ID"].ToString(), (int)EGiat_Service.KeoDen_Xuong, 0, NoiDung) != 100) continue;

                // The row is found again in the bound table by PK_ID, so the whole DataRow is
                // imported into the left table, including columns the grid may not show.
                DataRow[] result = ((DataTable)_flex_S.DataSource).Select("PK_ID='" + row["PK_ID"].ToString() + "'");
                if (result.Length != 0) ((DataTable)_flex_X.DataSource).ImportRow(result[0]);
                _flex_S.Rows.Remove(row);
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Index 0 of cbo_Sale is the inserted placeholder row, so nothing happens until a real
            // staff member is picked.
            if (_flex_X.Rows.Count == 1 || cbo_Sale.SelectedIndex < 1) return;
            foreach (C1.Win.C1FlexGrid.Row row in _flex_X.Rows.Selected)
            {
                // Rows whose SoTien is empty or zero are skipped and stay in the left grid.
                if (row["SoTien"].ToString().Length == 0 || Convert.ToDecimal(row["SoTien"]) == 0)
                {
                    continue;
                }
                DataRow[] result = ((DataTable)_flex_X.DataSource).Select("PK_ID='" + row["PK_ID"].ToString() + "'");

                string NoiDung = "Đồ giặt ngày " + Convert.ToDateTime(result[0]["NgayLap"]).ToString("dd/MM/yyyy") + " đã xong, đang được chuyển";

                //Tinh trang = 40: Do giăt xong dang được keo cho Sale groi
                if (Add_or_Remove(row["PK_ID"].ToString(), (int)EGiat_Service.Xuong_Giao_Sale, Convert.ToInt32(cbo_Sale.SelectedValue.ToString()), NoiDung) != 100) continue;

                // The row is imported only after the status change returned 100, so the right grid
                // matches what was saved.
                if (result.Length != 0) ((DataTable)_flex_S.DataSource).ImportRow(result[0]);
                _flex_X.Rows.Remove(row);
            }

        }

        /// <summary>
        /// Builds the parameter set for Xuong_GiaoDo_Sale and returns its integer result, which
        /// both buttons treat as success when it is 100. Sale is the staff id when handing tickets
        /// over and 0 when returning them, and FK_NganID is always sent as DBNull.
        /// </summary>
        private int Add_or_Remove(string ID, int TinhTrang, int Sale, string NoiDung)
        {
            DataEntity et = new DataEntity();
            et.Add(new Entity("PK_ID", DbType.String, ID));
            et.Add(new Entity("NoiDung", DbType.String, NoiDung));
            et.Add(new Entity("FK_SaleGiao ", DbType.Int32, Sale));
            et.Add(new Entity("TinhTrang", DbType.Int32, TinhTrang));
            et.Add(new Entity("FK_NganID", DbType.Int32, DBNull.Value));
            return CmdKEEPS.ObjCmd.ExecuteObj(et, "Xuong_GiaoDo_Sale");
        }

        private void cbo_S_Diem_SelectedValueChanged(object sender, EventArgs e)
        {
            Sale_Searching();
        }

        private void cbo_Sale_SelectedValueChanged(object sender, EventArgs e)
        {
            Sale_Load_2_fiex();
        }

        private void _flex_X_RowColChange(object sender, EventArgs e)
        {
            // If no row is selected or no table is bound, the lookup throws and ID stays empty.
            // Xuong_load_data_2_flex_CT then only clears the detail grid.
            string ID = string.Empty;
            try
            {
                ID = _flex_X.Rows[_flex_X.RowSel]["PK_ID"].ToString();
            }
            catch
            {
            }
            Xuong_load_data_2_flex_CT(ID);
        }

        private void _flex_X_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            C1.Win.C1FlexGrid.Row r = _flex_X.Rows[e.Row];
            if (r["NhanTu"].ToString().Length == 0 || r["NhanDen"].ToString().Length == 0)
            {


            }

        }

        private void cbo_X_Diem_SelectedValueChanged(object sender, EventArgs e)
        {
            Xuong_Searching();
        }

        private void btn_Colse_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it.
            this.Dispose();
        }

        private void frm_GiaoDoGiat_Load(object sender, EventArgs e)
        {

            // Overrides the designer's Row mode so that several rows can be selected, since both
            // buttons iterate Rows.Selected.
            _flex_X.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            _flex_S.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;

            // Setting cbo_Sale to its placeholder can raise SelectedValueChanged. Sale_Load_2_fiex
            // then clears the right side and returns, because the index is below 1.
            load_data_2_cbo_Sale();
            Xuong_Load_2_fiex();
        }

        #region Sale

        private void load_data_2_cbo_Sale()
        {
            // Keeps only staff whose RoleName equals the SaleGiat role value, ordered by TenGoi.
            string sqlWhere = " and RoleName='" + ((int)ERoleDefault.SaleGiat).ToString() + "' order by TenGoi";
            string SelectedItem = "PK_ID,DienThoai,TenGoi";
            DataSet ds = CmdKEEPS.NhanViencmd.GetListDataSet(sqlWhere, SelectedItem);
            if (ds == null || ds.Tables.Count == 0) return;

            // Inserts a placeholder row "Chọn" with a null PK_ID at index 0. The rest of the form
            // reads SelectedIndex < 1 as "no staff chosen".
            DataRow dw = ds.Tables[0].NewRow();
            dw["TenGoi"] = "Chọn";
            ds.Tables[0].Rows.InsertAt(dw, 0);

            cbo_Sale.DataSource = ds.Tables[0];
            cbo_Sale.ValueMember = "PK_ID";
            cbo_Sale.DisplayMember = "DienThoai";
            cbo_Sale.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_Sale.Splits[0].DisplayColumns["TenGoi"].Width = 150;
            cbo_Sale.Splits[0].DisplayColumns["DienThoai"].Width = 120;
            cbo_Sale.DropDownWidth = 300;
            cbo_Sale.SelectedIndex = 0;

        }

        #endregion

        #region Xuong

        private void Xuong_Load_2_fiex()
        {
            #region 1.LoaiFlex

            // On the first load DataSource is null, so the cast yields null and Clear throws. The
            // catch lets the reload continue.
            try
            {
                ((DataTable)_flex_X.DataSource).Clear();
            }
            catch
            {
            }

            cbo_X_Diem.DataSource = null;
            txt_X_DiaChi.Value = "";
            #endregion

            // Selects tickets at status KeoDen_Xuong that belong to the logged-in user's
            // FK_DienID.
            string strWhere = " and T_Giat.TinhTrang=" + ((int)EGiat_Service.KeoDen_Xuong) + " and T_Giat.FK_XuongGiat='" + CmdKEEPS.et_UserLogin.FK_DienID + "'";
            DataSet ds = LOAD_DATA(strWhere, (int)EVTLog.GD_Sale);
            if (ds == null || ds.Tables.Count == 0) return;

            // Builds the distinct MaDiem/DCDiem pairs for the combo from rows that have a MaDiem.
            // It then resets the filter so the grid shows every row, including rows without a
            // MaDiem.
            ds.Tables[0].DefaultView.RowFilter = "MaDiem is not null";
            DataTable dt = ds.Tables[0].DefaultView.ToTable(true, new string[] {
                "MaDiem",
                "DCDiem"
            });
            ds.Tables[0].DefaultView.RowFilter = " 1=1";

            _flex_X.DataSource = ds.Tables[0];

            cbo_X_Diem.DataSource = dt;
            // The "Tất cả" row is inserted at index 0 after binding, and Xuong_Searching reads
            // index 0 as "no filter".
            DataRow dr = dt.NewRow();
            dr["MaDiem"] = "Tất cả";
            dt.Rows.InsertAt(dr, 0);
            cbo_X_Diem.DisplayMember = cbo_X_Diem.ValueMember = "MaDiem";

            cbo_X_Diem.Splits[0].DisplayColumns["MaDiem"].Width = 100;
            cbo_X_Diem.Splits[0].DisplayColumns["DCDiem"].Width = 180;
            cbo_X_Diem.DropDownWidth = 300;

            // Selecting index 0 raises SelectedValueChanged, so Xuong_Searching sets the filter to
            // 1=1 and clears the address box.
            cbo_X_Diem.SelectedIndex = 0;
        }

        private void Xuong_Searching()
        {
            string strWhere = "1=1";
            txt_X_DiaChi.Value = "";
            if (cbo_X_Diem.SelectedIndex > 0)
            {
                // LIKE '%X' keeps rows whose MaDiem ends with the chosen code. For example,
                // choosing "B2" keeps both "B2" and "AB2".
                strWhere = "MaDiem like '%" + cbo_X_Diem.SelectedValue.ToString() + "'";
                // Reads DCDiem from the combo's table by SelectedIndex, which relies on the
                // combo's row order matching the table's.
                txt_X_DiaChi.Value = ((DataTable)cbo_X_Diem.DataSource).Rows[cbo_X_Diem.SelectedIndex]["DCDiem"];
            }

            // The catch covers the case where no table is bound to the grid yet.
            try
            {
                ((DataTable)(_flex_X.DataSource)).DefaultView.RowFilter = strWhere;
            }
            catch
            {
            }

        }

        /// <summary>
        /// CT: chi tiet cua chung tu cha
        /// </summary>
        /// <param name="i_ID"></param>
        private void Xuong_load_data_2_flex_CT(string i_ID)
        {
            try
            {
                ((DataTable)_flex_CT.DataSource).Clear();
            }
            catch
            {
            }
            // The detail grid is made read-only on every call.
            _flex_CT.AllowEditing = false;

            // An empty ID leaves the detail grid cleared.
            if (string.IsNullOrEmpty(i_ID)) return;

            // Quotes in the ID are doubled before it is placed into the where fragment.
            string strWhere = " and T_GiatCT.FK_ID='" + i_ID.Replace("'", "''") + "'";
            DataSet ds = LOAD_DATA(strWhere, (int)(EVTLog.GiatCT_Load_CT));
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_CT.DataSource = ds.Tables[0];

        }
        #endregion

        #region Sale
        private void Sale_Load_2_fiex()
        {
            #region 1.LoaiFlex
            try
            {
                ((DataTable)_flex_S.DataSource).Clear();
            }
            catch
            {
            }

            cbo_S_Diem.DataSource = null;
            txt_S_DiaChi.Value = "";
            #endregion

            // While the placeholder is selected, the right grid stays empty and its point combo
            // stays unbound.
            if (cbo_Sale.SelectedIndex < 1) return;


            string strWhere = " and T_Giat.TinhTrang=" + ((int)EGiat_Service.Xuong_Giao_Sale) + " and T_Giat.FK_XuongGiat='" + CmdKEEPS.et_UserLogin.FK_DienID + "'";
            // Narrows the query to tickets at status Xuong_Giao_Sale that were handed to the
            // chosen staff member, with quotes doubled.
            strWhere += " and FK_SaleGiao='" + cbo_Sale.SelectedValue.ToString().Replace("'", "''") + "'";

            DataSet ds = LOAD_DATA(strWhere, (int)EVTLog.GD_Sale);
            if (ds == null || ds.Tables.Count == 0) return;

            // Uses the same distinct-point build and filter reset as Xuong_Load_2_fiex, so the
            // right grid first shows all of this staff member's tickets.
            ds.Tables[0].DefaultView.RowFilter = "MaDiem is not null";
            DataTable dt = ds.Tables[0].DefaultView.ToTable(true, new string[] {
                "MaDiem",
                "DCDiem"
            });
            ds.Tables[0].DefaultView.RowFilter = " 1=1";

            _flex_S.DataSource = ds.Tables[0];

            cbo_S_Diem.DataSource = dt;
            DataRow dr = dt.NewRow();
            dr["MaDiem"] = "Tất cả";
            dt.Rows.InsertAt(dr, 0);
            cbo_S_Diem.DisplayMember = cbo_S_Diem.ValueMember = "MaDiem";

            cbo_S_Diem.Splits[0].DisplayColumns["MaDiem"].Width = 100;
            cbo_S_Diem.Splits[0].DisplayColumns["DCDiem"].Width = 180;
            cbo_S_Diem.DropDownWidth = 300;

            cbo_S_Diem.SelectedIndex = 0;
        }

        private void Sale_Searching()
        {
            string strWhere = "1=1";
            txt_S_DiaChi.Value = "";
            if (cbo_S_Diem.SelectedIndex > 0)
            {
                // Applies the same suffix match as Xuong_Searching to the right grid.
                strWhere = "MaDiem like '%" + cbo_S_Diem.SelectedValue.ToString() + "'";
                txt_S_DiaChi.Value = ((DataTable)cbo_S_Diem.DataSource).Rows[cbo_S_Diem.SelectedIndex]["DCDiem"];
            }

            try
            {
                ((DataTable)(_flex_S.DataSource)).DefaultView.RowFilter = strWhere;
            }
            catch
            {
            }

        }

        #endregion
    }
}
