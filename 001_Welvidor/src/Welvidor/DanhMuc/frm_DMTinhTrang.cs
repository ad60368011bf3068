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
    /// Catalogue of the status names (T_TSTC rows with LoaiID 1). PK_ID is the status code the
    /// program compares with (frm_Talmevia.TINH_TRANG), so the operator types it; Ten1 is the name
    /// the status pickers show.
    /// </summary>
    public partial class frm_DMTinhTrang : dalsaTec.Base.frm_Talmevia
    {
        public frm_DMTinhTrang()
        {
            InitializeComponent();
            set_event();
        }

        private void set_event()
        {
            this.Load += new EventHandler(frm_DMTinhTrang_Load);
            this._flex.AfterEdit += new RowColEventHandler(_flex_AfterEdit);
            this._flex.KeyUp += new KeyEventHandler(_flex_KeyUp);
        }

        private void frm_DMTinhTrang_Load(object sender, EventArgs e)
        {
            load_data_2_flex();
        }

        private void load_data_2_flex()
        {
            DataSet ds = TSTCmd.GetListDataSet(" and LoaiID='1' order by PK_ID", "PK_ID,Ten1");
            if (ds == null || ds.Tables.Count == 0) return;
            _flex.DataSource = ds.Tables[0];
            AddRecord();
        }

        /// <summary>
        /// Appends the blank entry row, proposing the code after the highest one listed.
        /// </summary>
        private void AddRecord()
        {
            DataTable table = (DataTable)this._flex.DataSource;
            object max = table.Compute("MAX(PK_ID)", "");
            DataRow row = table.NewRow();
            row["PK_ID"] = max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
            table.Rows.Add(row);
        }

        private void _flex_KeyUp(object sender, KeyEventArgs e)
        {
            // Rows.Count includes the fixed header row, so a count of 1 means there is no record.
            if (this._flex.Rows.Count == 1 || this._flex.RowSel < this._flex.Rows.Fixed || e.KeyCode != Keys.Delete) return;
            if (MessageBoxEx.Show("Bạn có muốn xóa tình trạng lựa chọn không?", "Xóa dữ liệu", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            TSTCmd.DeleteByID(this._flex.Rows[this._flex.RowSel]["PK_ID"].ToString());
            this._flex.Rows.Remove(this._flex.Rows[this._flex.RowSel]);
        }

        private void _flex_AfterEdit(object sender, RowColEventArgs e)
        {
            Row r = _flex.Rows[e.Row];
            // A row is saved once it has a code above 0 and a name.
            if (r["PK_ID"].ToString().Length == 0 || Convert.ToInt32(r["PK_ID"]) <= 0 || r["Ten1"].ToString().Trim().Length == 0) return;
            ETL_TSTC tn = new ETL_TSTC();
            // Reading the stored row first keeps its other columns (the fees of the size rows).
            tn.Data = TSTCmd.GetByID(r["PK_ID"].ToString(), null);
            if (tn.Data == null) tn = new ETL_TSTC();
            else if (tn.LoaiID != 1)
            {
                // The same table holds the parameters and contacts (LoaiID 0); their rows are not
                // overwritten from here.
                MessageBoxEx.Show("Mã " + r["PK_ID"].ToString() + " đã dùng cho thông số khác, hãy chọn mã khác.", "Lưu dữ liệu");
                return;
            }
            tn.PK_ID = Convert.ToInt32(r["PK_ID"]);
            tn.Ten1 = r["Ten1"].ToString();
            tn.LoaiID = 1;
            TSTCmd.AddNew(tn.Data);
            // Once the entry row is saved, a new blank one follows it.
            if (e.Row == this._flex.Rows.Count - 1) AddRecord();
        }
    }
}
