/*
 * Shows the records returned by TSTCmd in an editable grid and saves every cell edit as it
 * happens. On load, the first table of the data set is bound to the grid and the navigator, and
 * one blank row is appended for new input. After each edit the whole row is passed to
 * TSTCmd.AddNew. Saving a row with an empty PK_ID appends the next blank row and writes the
 * returned ID back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelsaRel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using System.Data.SqlClient;
using static IDE_Web.AppCode.CmdKEEPS;
using TALVONIA.KEEP.ETL.DMS;
using dalsaTec.Base;

namespace KEEPING.Admin
{
    public partial class frm_VeXe : frm_Talmevia
    {
        public frm_VeXe()
        {
            InitializeComponent();
            set_event();
        }
        #region --- UTILITY ---
        private void set_event()
        {
            this.Load += new System.EventHandler(frm_Groups_Load);
            _flex.AfterEdit += new RowColEventHandler(_flex_AfterEdit);
            _flex.KeyUp +=new KeyEventHandler(_flex_KeyUp);
        }
       
        private void _flex_KeyUp(object sender, KeyEventArgs e)
        {           
            if (_flex.Rows.Count == 1)
                return;
            if (e.KeyCode == Keys.Delete)
            {
                if (MessageBoxEx.Show("Bạn có muốn xóa Nhóm lựa chọn không?", "Xóa dữ liệu", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                }
            }
        }
        private void _flex_AfterEdit(object sender, RowColEventArgs e)
        {
            Row row = _flex.Rows[e.Row];
            ETL_TSTC O = new ETL_TSTC();
            // An empty PK_ID marks an unsaved row, because AddRecord leaves it as DBNull, whose
            // text is empty. A saved row starts from its stored record, loaded with GetByID.
            if (row["PK_ID"].ToString().Length > 0)
                O.Data =IDE_Web.AppCode.CmdKEEPS.TSTCmd.GetByID(row["PK_ID"].ToString(), null);
            // The row's values, as edited in the grid, are what is saved.
            foreach (DataColumn item in ((DataTable)_flex.DataSource).Columns)
                O.Data[item.ColumnName].EntityValue = row[item.ColumnName];
           
            int ID = IDE_Web.AppCode.CmdKEEPS.TSTCmd.AddNew(O.Data);
            // Only an ID above 1 counts as a save; otherwise the row is left as it is.
            if (ID > 1)
            {
                // This is checked before PK_ID is written below, because afterwards the row would
                // look saved and no new blank row would be added.
                if (row["PK_ID"].ToString().Length == 0)
                    AddRecord();
                row["PK_ID"] = ID;
            }

           
        }
        #endregion

        #region --- EVENT ---
        private void frm_Groups_Load(object sender, EventArgs e)
        {
            load_data_2_flex();
        }
        #endregion

        #region --- FUNCTION ---
        private void load_data_2_flex()
        {
            // 1=1 adds no restriction, so every row is fetched, ordered by PK_ID.
            string s = " and 1=1 order by PK_ID";
            DataSet ds = TSTCmd.GetListDataSet(s,null);
            // With no data the grid stays unbound and no blank row is added.
            if (ds == null || ds.Tables.Count==0)
                return;
            
            _flex.DataSource = ds.Tables[0];
            c1DbNavigator1.DataSource = ds.Tables[0];
            c1DbNavigator1.DataMember = "PK_ID";
            AddRecord();
        }

        private void AddRecord()
        {
            DataRow R;
            R = ((DataTable)_flex.DataSource).NewRow();
            foreach (DataColumn item in ((DataTable)_flex.DataSource).Columns)
            {
                if (item.ColumnName == "PK_ID")
                {
                    continue;
                }
                // PK_ID stays DBNull so the row is saved as new; every other column starts at 0.
                R[item.ColumnName] = 0;
            }
            ((DataTable)_flex.DataSource).Rows.Add(R);
        }
        #endregion
    }
}
