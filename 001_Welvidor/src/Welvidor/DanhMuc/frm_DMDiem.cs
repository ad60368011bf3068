using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using static IDE_Web.AppCode.CmdKEEPS;
using TALVONIA.KEEP.ETL.DMS;

namespace Welvidor.DanhMuc
{
    /// <summary>
    /// Catalogue of the stations (T_Diem): code, address, kind (LoaiDiem 5 locker point, 4 laundry
    /// workshop) and cash balance.
    /// </summary>
    public partial class frm_DMDiem : dalsaTec.Base.frm_Talmevia
    {
        public frm_DMDiem()
        {
            InitializeComponent();
            set_event();
        }

        private void set_event()
        {
            this.Load += new EventHandler(frm_DMDiem_Load);
            this._flex.AfterEdit += new RowColEventHandler(_flex_AfterEdit);
            this._flex.KeyUp += new KeyEventHandler(_flex_KeyUp);
        }

        private void frm_DMDiem_Load(object sender, EventArgs e)
        {
            load_data_2_flex();
        }

        private void load_data_2_flex()
        {
            DataSet ds = Diemcmd.GetListDataSet(" order by PK_ID", null);
            if (ds == null || ds.Tables.Count == 0) return;
            _flex.DataSource = ds.Tables[0];
            AddRecord();
        }

        /// <summary>
        /// Appends the blank entry row. Edit_Diem keeps a positive PK_ID that is not stored yet, so
        /// the row gets the next free number here and later edits of it update the same station.
        /// </summary>
        private void AddRecord()
        {
            DataTable table = (DataTable)this._flex.DataSource;
            object max = table.Compute("MAX(PK_ID)", "");
            DataRow row = table.NewRow();
            foreach (DataColumn col in table.Columns)
            {
                // Number columns get 0 instead of DBNull. String and date columns stay empty.
                if (col.DataType == typeof(string) || col.DataType == typeof(DateTime)) continue;
                row[col.ColumnName] = 0;
            }
            row["PK_ID"] = max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
            table.Rows.Add(row);
        }

        private void _flex_KeyUp(object sender, KeyEventArgs e)
        {
            // Rows.Count includes the fixed header row, so a count of 1 means there is no record.
            if (this._flex.Rows.Count == 1 || this._flex.RowSel < this._flex.Rows.Fixed || e.KeyCode != Keys.Delete) return;
            if (MessageBoxEx.Show("Bạn có muốn xóa điểm lựa chọn không?", "Xóa dữ liệu", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            Diemcmd.DeleteByID(this._flex.Rows[this._flex.RowSel]["PK_ID"].ToString());
            this._flex.Rows.Remove(this._flex.Rows[this._flex.RowSel]);
        }

        private void _flex_AfterEdit(object sender, RowColEventArgs e)
        {
            Row r = _flex.Rows[e.Row];
            // A station is saved once it has a code.
            if (r["PK_ID"].ToString().Length == 0 || r["MaDiem"].ToString().Trim().Length == 0) return;
            ETL_Diem diem = new ETL_Diem();
            diem.PK_ID = Convert.ToInt32(r["PK_ID"]);
            diem.MaDiem = r["MaDiem"].ToString().Trim();
            diem.DiaChi = r["DiaChi"].ToString();
            diem.LoaiDiem = r["LoaiDiem"] == DBNull.Value ? 0 : Convert.ToInt32(r["LoaiDiem"]);
            diem.SoTien = r["SoTien"] == DBNull.Value ? 0 : Convert.ToDecimal(r["SoTien"]);
            Diemcmd.AddNew(diem.Data);
            // Once the entry row is saved, a new blank one follows it.
            if (e.Row == this._flex.Rows.Count - 1) AddRecord();
        }
    }
}
