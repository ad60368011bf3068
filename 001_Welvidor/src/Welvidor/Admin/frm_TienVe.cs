/*
 * Tracks money movements over a date range on four tabs: user balance entries from T_Users_PS,
 * top-ups at points, bank-transfer top-ups and transfer payouts to customers. The search button
 * reloads only the grid on the selected tab, using the two date pickers. Every load or refresh of
 * a grid sends AfterDataRefresh to one shared handler, which rebuilds subtotals through TotalDB.
 * Pressing Delete in a grid deletes the selected rows from the database and then from the grid.
 * The single navigator on the bottom bar is rebound to whichever tab's table is current, and one
 * filter row per grid is kept in the fields below.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using dalsaTec.Base;
using TelsaRel;
using TALVONIA.Security;
using static IDE_Web.AppCode.CmdKEEPS;
using DevComponents.DotNetBar;
using TelsaRel.Helper;
namespace Welvidor.Admin
{
    public partial class frm_TienVe : frm_Talmevia
    {
        /// <summary>
        /// Filter rows are created on the first load of each grid and then reused, so later
        /// searches do not add a second filter row to the same grid.
        /// </summary>
        C1FlexGridFilterRow f_Fielter_NapTien = null;
        C1FlexGridFilterRow f_fiedlter_PS = null;
        C1FlexGridFilterRow f_Fielter_CKNap = null;
        C1FlexGridFilterRow f_fiedlter_CK = null;
        public frm_TienVe()
        {
            // InitializeComponent must run before Set_event, because the handlers attach to
            // controls that it creates.
            InitializeComponent();
            Set_event();
        }
        void Set_event()
        {
            this.btn_Colse.Click += new EventHandler(Btn_Colse_Click);
            this.Load += new EventHandler(Frm_TienVe_Load);
            this.btn_TimKiem.Click += new EventHandler(Btn_TimKiem_Click);
            // All four grids share one AfterDataRefresh handler, which tells them apart by Name.
            this._flex_THPS.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(_flex_THPS_AfterDataRefresh);
            this._flex_Dem_PS.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(_flex_THPS_AfterDataRefresh);
            this.grid_Nap.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(_flex_THPS_AfterDataRefresh);
            this.grid_CK.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(_flex_THPS_AfterDataRefresh);
            this.tab_Control.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(Tab_Control_SelectedTabChanged);
            this._flex_THPS.KeyUp += new KeyEventHandler(_flex_THPS_KeyUp);
            this._flex_Dem_PS.KeyUp += new KeyEventHandler(_flex_Dem_PS_KeyUp);
            this.grid_Nap.KeyUp += new KeyEventHandler(Grid_Nap_KeyUp);
            this.grid_CK.KeyUp += new KeyEventHandler(Grid_CK_KeyUp);
        }

        /// <summary>
        /// On Delete, after a Yes answer, each selected row is deleted from A_Payments. A row is
        /// removed from the grid only when DELETE_BYID returns 100, so rows that fail to delete
        /// stay visible.
        /// </summary>
        void Grid_CK_KeyUp(object sender, KeyEventArgs e)
        {
           
            if (e.KeyCode == Keys.Delete)
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu rút tiền CK ngân hàng không?", "Hệ thống",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    return;
                foreach (Row r in this.grid_CK.Rows.Selected)
                {
                    // Convert.ToString turns a null PK_ID into "", so rows with an empty key or
                    // any key shorter than 20 characters are skipped and never sent to
                    // DELETE_BYID.
                    if (Convert.ToString(r["PK_ID"]).Length < 20)
                        continue;
                    if (DELETE_BYID(r["PK_ID"].ToString(), (int)mEnum.KP_DB_Table.A_Payments) == 100)
                    {
                        this.grid_CK.Rows.Remove(r);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as Grid_CK_KeyUp, with its own prompt text; this also deletes from A_Payments.
        /// </summary>
        void Grid_Nap_KeyUp(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Delete)
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu nạp tiền CK ngân hàng không?", "Hệ thống",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    return;
                foreach (Row r in this.grid_Nap.Rows.Selected)
                {
                    if (Convert.ToString(r["PK_ID"]).Length < 20)
                        continue;
                    if (DELETE_BYID(r["PK_ID"].ToString(), (int)mEnum.KP_DB_Table.A_Payments) == 100)
                    {
                        this.grid_Nap.Rows.Remove(r);
                    }
                }
            }

        }

        /// <summary>
        /// Same delete flow, but rows are deleted from T_Diem_Tien.
        /// </summary>
        void _flex_Dem_PS_KeyUp(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Delete)
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu nạp tiền tại điểm không?", "Hệ thống",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                return;
                foreach (Row r in this._flex_Dem_PS.Rows.Selected)
                {
                    if (Convert.ToString(r["PK_ID"]).Length < 20)
                          continue;
                    if (DELETE_BYID(r["PK_ID"].ToString(), (int)mEnum.KP_DB_Table.T_Diem_Tien) == 100)
                    {
                        this._flex_Dem_PS.Rows.Remove(r);
                    }
                }
            }
        }
        /// <summary>
        /// Same delete flow, but rows are deleted from T_PhatSinhTien.
        /// </summary>
        void _flex_THPS_KeyUp(object sender, KeyEventArgs e)
        {
         
            if (e.KeyCode == Keys.Delete)
            {
                if(DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu phát sinh của người dùng không?", "Hệ thống",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    return;
                foreach (Row r in this._flex_THPS.Rows.Selected)
                {
                    if (Convert.ToString(r["PK_ID"]).Length < 20)
                        continue;
                    if (DELETE_BYID(r["PK_ID"].ToString(), (int)mEnum.KP_DB_Table.T_PhatSinhTien) == 100)
                    {
                        this._flex_THPS.Rows.Remove(r);
                    }
                }
            }
        }
        /// <summary>
        /// Clears the status text, then binds the navigator to the new tab's grid source. For the
        /// two transfer tabs it shows the TinhTrang code legend; these are the same code sets that
        /// Load_data_2_CK filters on.
        /// </summary>
        void Tab_Control_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            this.lbl_status.Text = "";
             if (e.NewTab == this.tab_PS)
                 this.c1DbNavigator1.DataSource = this._flex_THPS.DataSource;
             if (e.NewTab == this.tab_NapTien)
                 this.c1DbNavigator1.DataSource = this._flex_Dem_PS.DataSource;
             if (e.NewTab == this.tab_CKKHACH)
             {
                 this.lbl_status.Text = "75 - Chờ duyệt; 76 - Ko duyệt; 77-Hoàn thành";
                 this.c1DbNavigator1.DataSource = this.grid_CK.DataSource;
             }
             if (e.NewTab == this.tab_CKNAP)
             {
                 this.lbl_status.Text = "70 - Chờ duyệt; 22 - Ko duyệt; 72-Hoàn thành";
                 this.c1DbNavigator1.DataSource = this.grid_Nap.DataSource;
             }
        
        }
        /// <summary>
        /// Picks the column that holds the subtotal caption: NoiDung for the balance grid, GhiChu
        /// for the point top-up grid, and TenGoi for both transfer grids.
        /// </summary>
        void _flex_THPS_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            AZICTC1FlexGrid c1 = (AZICTC1FlexGrid)sender;
            if (c1.Name == this._flex_THPS.Name)
                TotalDB(c1, "NoiDung");
            if (c1.Name == this._flex_Dem_PS.Name)
                TotalDB(c1, "GhiChu");
            if (c1.Name == this.grid_CK.Name)
                TotalDB(c1, "TenGoi");
            if (c1.Name == this.grid_Nap.Name)
                TotalDB(c1, "TenGoi");
        }
        /// <summary>
        /// Sets both dates to today, selects the first tab and loads it. The last line overrides
        /// the Designer's Cell mode on grid_Nap and grid_CK with ListBox on all four grids, so
        /// several rows can be selected for a Delete.
        /// </summary>
        void Frm_TienVe_Load(object sender, EventArgs e)
        {
            this.dt_TuNgay.Value = DateTime.Now;
            this.dt_DenNgay.Value = DateTime.Now;
            this.tab_Control.SelectedTab = tab_PS;
            Load_data_2_filex_PS();
            _flex_Dem_PS.SelectionMode = _flex_THPS.SelectionMode = grid_Nap.SelectionMode =grid_CK.SelectionMode = SelectionModeEnum.ListBox;
           
        }
        /// <summary>
        /// Only the visible tab is reloaded; the other grids keep their previous results until a
        /// search is run on their own tab.
        /// </summary>
        void Btn_TimKiem_Click(object sender, EventArgs e)
        {
            if(this.tab_Control.SelectedTab == this.tab_PS)
            Load_data_2_filex_PS();
            if(this.tab_Control.SelectedTab == this.tab_NapTien)
            Load_data_2_NapTien_Tai_Tu();
            if (this.tab_Control.SelectedTab == this.tab_CKNAP)
                Load_data_2_CK(this.grid_Nap);
            if (this.tab_Control.SelectedTab == this.tab_CKKHACH)
                Load_data_2_CK(this.grid_CK);
        }
        void Btn_Colse_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it.
            this.Dispose();
        }
        //Load data.
        void Load_data_2_filex_PS()
        {
            // Empties the previous results first. The empty catch covers the first call, when no
            // DataTable is bound yet and the cast yields null.
            try
            {
                ((DataTable)this._flex_THPS.DataSource).Clear();
            }
            catch
            {
            }
            // The date range is inclusive of both picked days: NgayLap is at or after the start
            // date and before the day after the end date. For example, picking the same day D in
            // both pickers gives NgayLap >= D and < D+1, which is exactly that day. Rows are
            // sorted newest first, then by SoDu ascending.
            string x = @"select T_Users_PS.PK_ID,T_Users_PS.NgayLap,T_Users_PS.NoiDung,T_Users_PS.PSTang,T_Users_PS.PSGiam,T_Users_PS.SoDu,T_Users_PS.SoCho,T_Users.DienThoai,T_Users.TenGoi,RoleName from T_Users_PS inner join T_Users on T_Users_PS.FK_UserID=T_Users.PK_ID where "
                +" NgayLap>='"
                + dt_TuNgay.Value.ToString("yyyy/MM/dd")
                + "' and NgayLap <'"
                + dt_DenNgay.Value.AddDays(1).ToString("yyyy/MM/dd")
                + "' order by NgayLap desc,SoDu  asc ";
            DataSet ds = ObjCmd.GetListDataSet(x);
            // When the query returns nothing, the method returns early, leaving the grid cleared
            // and the navigator unchanged.
            if (ds == null || ds.Tables.Count == 0) return;
            this._flex_THPS.DataSource = ds.Tables[0];
            if (f_fiedlter_PS == null)
                this.f_fiedlter_PS = new C1FlexGridFilterRow(this._flex_THPS);
            this.c1DbNavigator1.DataSource = ds.Tables[0];
         
        }
        void Load_data_2_NapTien_Tai_Tu()
        {
            try
            {
                ((DataTable)this._flex_Dem_PS.DataSource).Clear();
            }
            catch
            {
            }
            string x = " and T_Diem_Tien.NgayNap>='"
                + dt_TuNgay.Value.ToString("yyyy/MM/dd")
                + "' and T_Diem_Tien.NgayNap<'"
                + dt_DenNgay.Value.AddDays(1).ToString("yyyy/MM/dd")
                + "'";
            // LOAD_DATA receives a clause that starts with " and ", plus an enum value that
            // selects the base query it is appended to.
            DataSet ds = LOAD_DATA(x, (int)mEnum.GetData.ALL_NAPSUA);
            if (ds == null || ds.Tables.Count == 0) return;

            // Replaces DonGia with a decimal copy under the same name, because TotalDB sums only
            // columns whose type is decimal. AcceptChanges then marks the copied values as
            // unchanged.
            ds.Tables[0].Columns.Add("SoTien", typeof(decimal));
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                r["SoTien"] = Convert.ToDecimal(r["DonGia"]);
            }
            ds.Tables[0].Columns.Remove("DonGia");
            ds.Tables[0].Columns["SoTien"].ColumnName = "DonGia";
            ds.Tables[0].AcceptChanges();
            this._flex_Dem_PS.DataSource = ds.Tables[0];
            if (f_Fielter_NapTien == null)
                this.f_Fielter_NapTien = new C1FlexGridFilterRow(this._flex_Dem_PS);
            this.c1DbNavigator1.DataSource = ds.Tables[0];
         
        }
        /// <summary>
        /// Points the tree at the named column and clears old subtotals. It then adds a Sum row
        /// below the data, captioned "Tổng cộng", for every decimal column of the bound table. A
        /// group column of -1 totals over all rows. Any decimal column that has no matching grid
        /// column throws, and the empty catch skips that column.
        /// </summary>
        void TotalDB(AZICTC1FlexGrid flexGrid, String ColIndex)
        {
            flexGrid.Tree.Column = flexGrid.Cols[ColIndex].Index;
            flexGrid.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            flexGrid.SubtotalPosition = SubtotalPositionEnum.BelowData;
            flexGrid.Subtotal(AggregateEnum.Clear);
            
            DataTable myTable = (DataTable)flexGrid.DataSource;
            for (Int32 col = 0; col < myTable.Columns.Count; col++)
            {
                try
                {
                    if (myTable.Columns[col].DataType == typeof(decimal))
                    {
                        flexGrid.Subtotal(AggregateEnum.Sum, -1, -1, flexGrid.Cols[myTable.Columns[col].ColumnName].Index, "Tổng cộng");
                    }
                }
                catch
                {
                }
           }
            // Styles the subtotal rows dark red with bold white text.
            CellStyle s = flexGrid.Styles[CellStyleEnum.Subtotal0];
            s.BackColor = Color.DarkRed;
            s.ForeColor = Color.White;
            s.Font = new Font(this.Font, FontStyle.Bold);
          
        }
        void Load_data_2_CK(AZICTC1FlexGrid flexGrid)
        {
            // Uses the same inclusive date range as the other loads, applied here to NgayNap.
            String x = " and NgayNap>='"
                + dt_TuNgay.Value.ToString("yyyy/MM/dd")
                + "' and NgayNap<'"
                + dt_DenNgay.Value.AddDays(1).ToString("yyyy/MM/dd")
                + "'";
            // Both transfer grids use the ALL_CK query, and only this status set tells them apart:
            // 22/70/72 for top-ups and 75/76/77 for payouts to customers.
            if (flexGrid.Name == this.grid_Nap.Name)
                x += " and  TinhTrang in(22,70,72)";
                else
                x += " and  TinhTrang in(75,76,77)";
            DataSet ds = LOAD_DATA(x, (int)mEnum.GetData.ALL_CK);
            if (ds == null || ds.Tables.Count == 0) return;
            // The filter row is created before the new table is bound, so on the first search it
            // is attached while the grid still has no data source.
            if (flexGrid.Name == this.grid_Nap.Name)
            {
                if (f_Fielter_CKNap == null)
                    this.f_Fielter_CKNap = new C1FlexGridFilterRow(flexGrid);
            }
            else
                if (f_fiedlter_CK == null)
                    this.f_fiedlter_CK = new C1FlexGridFilterRow(flexGrid);
            flexGrid.DataSource= ds.Tables[0];
            this.c1DbNavigator1.DataSource = ds.Tables[0];

        }
    }
}
