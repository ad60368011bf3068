/*
 * Lists goods items in _flex_Hang, saves a row once its required cells are filled, and deletes
 * rows on the Delete key, while the four toolbar boxes narrow the list through the bound
 * DataTable's RowFilter. Selecting a goods row stores its key in PK_ID and reloads _flex_Path with
 * picture links from the "Load_DMS" call; selecting a link downloads that picture into pic. A
 * blank row is appended to _flex_Hang on load and after each new item is saved, and that row is
 * where new items are typed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using System.Net;
using static IDE_Web.AppCode.CmdKEEPS;
using KEEPING.AppCode;
using TALVONIA.KEEP.ETL.DMS;

namespace Welvidor.DanhMuc
{
    public partial class frm_MatHang : dalsaTec.Base.frm_Talmevia
    {

        public frm_MatHang()
        {
            InitializeComponent();
            // Handlers are attached only after InitializeComponent, because the grids and text
            // boxes they hook must already exist.
            set_event();
        }

        private void set_event()
        {
            this.Load += new EventHandler(frm_MatHang_Load);
            this._flex_Hang.AfterEdit += new RowColEventHandler(_flex_Hang_AfterEdit);
            this._flex_Hang.KeyUp += new KeyEventHandler(_flex_Hang_KeyUp);
            this._flex_Hang.RowColChange += new EventHandler(_flex_Hang_RowColChange);
            this._flex_Hang.KeyUpEdit += new KeyEditEventHandler(_flex_Hang_KeyUpEdit);
            this._flex_Path.KeyUp += new KeyEventHandler(_flex_Path_KeyUp);
            this._flex_Path.RowColChange += new EventHandler(_flex_Path_RowColChange);

            // All four boxes share one handler, which rebuilds the whole filter from every box
            // each time, so the order in which boxes are filled does not matter.
            this.txt_Loai.TextChanged+=new EventHandler(txt_Loai_TextChanged);
            this.txt_MaThe.TextChanged += new EventHandler(txt_Loai_TextChanged);
            this.txt_nhom.TextChanged+=new EventHandler(txt_Loai_TextChanged);
            this.txt_Ten.TextChanged += new EventHandler(txt_Loai_TextChanged);
        }

        private void _flex_Path_RowColChange(object sender, EventArgs e)
        {
            try
            {
               // A missing PathLink value or a failed download throws into the empty catch, which
               // leaves the previous picture showing.
               WebRequest req = WebRequest.Create(this._flex_Path.Rows[this._flex_Path.RowSel]["PathLink"].ToString());
               // The response is closed (a host gets two connections); the picture is copied off its stream first.
               using (WebResponse response = req.GetResponse())
               using (System.Drawing.Image picture = System.Drawing.Image.FromStream(response.GetResponseStream()))
                   this.pic.Image = new System.Drawing.Bitmap(picture);
            }
            catch { }
        }

        private void _flex_Hang_KeyUpEdit(object sender, KeyEditEventArgs e)
        {
            // Typing in the price column never triggers auto-complete.
            if (e.Col == this._flex_Hang.Cols["GiaBan"].Index)
                return;
          
            // Codes 48 to 0x6F cover digits, letters and numpad keys, and 0xBA to 0xE2 cover
            // punctuation keys, so navigation keys such as arrows do not start completion.
            if ((e.KeyCode == Keys.Space) || (((int)e.KeyCode >= 48) && ((int)e.KeyCode <= 0x6f)) || (((int)e.KeyCode >= 0xba) && ((int)e.KeyCode <= 0xe2)))
                KEEPING.AppCode.C1FormatString.AutoComplete(_flex_Hang);
        }

        private void txt_Loai_TextChanged(object sender, EventArgs e)
        {
            // The "1=1" seed lets each later clause start with " and". For Ten "ao" and Loai "2"
            // the result is "TenHang like '%ao%' and Loai='2'"; doubling single quotes keeps a
            // typed apostrophe inside the literal.
            string filter = "1=1";
            if (this.txt_Ten.Text.Trim().Length > 0)
                filter = "TenHang like '%" + this.txt_Ten.Text.Trim().Replace("'", "''") + "%'";
            if (this.txt_nhom.Text.Trim().Length > 0)
                filter = filter + " and NhomHang like '%" + this.txt_nhom.Text.Trim().Replace("'", "''") +"%'";
            if (this.txt_MaThe.Text.Trim().Length > 0)
                filter = filter + " and MaThe like '%" + this.txt_MaThe.Text.Trim().Replace("'", "''") + "%'";
            // Loai must match exactly, while the other fields match any substring.
            if (this.txt_Loai.Text.Trim().Length > 0)
                filter = filter + " and Loai='" + this.txt_Loai.Text.Trim().Replace("'", "''") +"'";
            // The catch covers typing before a DataTable is bound and filter text the expression
            // parser rejects.
            try
            {
                ((DataTable)this._flex_Hang.DataSource).DefaultView.RowFilter = filter;
            }
            catch { }
        }

        private void _flex_Path_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // A count of one is treated as nothing to delete.
                if (this._flex_Path.Rows.Count == 1) return;
                if (MessageBoxEx.Show("Bạn có muốn xóa dữ liệu lựa chọn không?", "Xóa Ảnh", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    foreach (Row r in this._flex_Path.Rows.Selected)
                    {
                        // A row leaves the grid only when the delete call returns 100; rows that
                        // fail stay visible.
                        if (DELETE_BYID(r["PK_ID"].ToString(), 2) == 100)
                        {
                            this._flex_Path.Rows.Remove(r);
                        }
                    }
                }
            }
        }

        private void _flex_Hang_RowColChange(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means a failed read leaves no key, so the picture grid is emptied
                // rather than showing the previous item's links.
                PK_ID = string.Empty;
                PK_ID = this._flex_Hang.Rows[this._flex_Hang.RowSel]["PK_ID"].ToString();
            }
            catch { }
            load_data_2_flex_PathLink();
        }

        private void _flex_Hang_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the current row is deleted, even if several are selected.
            if (_flex_Hang.Rows.Count == 1 || e.KeyCode != Keys.Delete)
                return;
            if (MessageBoxEx.Show("Bạn có muốn xóa dữ liệu lựa chọn không?", "Xóa mặt hàng", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (this.DELETE_BYID(this._flex_Hang.Rows[this._flex_Hang.RowSel]["PK_ID"].ToString(), 1) == 100)
                {
                    _flex_Hang.Rows.Remove(_flex_Hang.Rows[_flex_Hang.RowSel]);
                }
            }
        }

        private void _flex_Hang_AfterEdit(object sender, RowColEventArgs e)
        {
            Row c = _flex_Hang.Rows[e.Row];
            // Nothing is saved until Loai, MaHang and TenHang are all filled, so partial entry in
            // the blank row is not stored.
            if (c["Loai"].ToString().Length != 0 && c["MaHang"].ToString().Trim().Length != 0 && c["TenHang"].ToString().Trim().Length != 0)
            {
                ETL_MatHang item = new ETL_MatHang();
                // A key longer than 12 characters marks an existing item, whose stored data is
                // loaded first so fields not shown in the grid keep their values.
                if (c["PK_ID"].ToString().Length > 12)
                    item.Data = MatHangcmd.GetByID(c["PK_ID"].ToString());
                // A non-numeric Loai makes Convert.ToInt32 throw here.
                item.Loai = Convert.ToInt32(c["Loai"]);
                item.DVT = c["DVT"].ToString();
                item.GiaBan = Convert.ToDecimal(c["GiaBan"]);
                item.MaHang = c["MaHang"].ToString();
                item.MaThe = c["MaThe"].ToString();
                item.NhomHang = c["NhomHang"].ToString();
                item.TenHang = c["TenHang"].ToString();
                if(c["PK_ID"].ToString().Length<12)
                    item.PK_ID=Guid.NewGuid().ToString().ToUpper();
                // AddNew is called for both new and existing items; 100 means success.
                int num = MatHangcmd.AddNew(item.Data);
                if (num == 100)
                {
                    // This check runs before the key is written back, so a new row is still
                    // recognised by its short key and a fresh blank row is appended for the next
                    // entry.
                    if (c["PK_ID"].ToString().Length < 12)
                        this.adNewRecord();
                    c["PK_ID"] = item.PK_ID;
                }
                else
                    MessageBoxEx.Show("Lưu thông tin mặt hàng không thành công!", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frm_MatHang_Load(object sender, EventArgs e)
        {
            load_data_2_filex_MatHang();
        }

        private void load_data_2_filex_MatHang()
        {
            // The clause is appended to the query after " and", and sorts the list by Loai.
            string sql = " and 1=1 order by Loai";
            DataSet ds = IDE_Web.AppCode.CmdKEEPS.MatHangcmd.GetListDataSet(sql);
            if (ds == null || ds.Tables.Count == 0) return;
            this._flex_Hang.DataSource = ds.Tables[0];
            adNewRecord();
        }

        private void adNewRecord()
        {
            DataRow dr = ((DataTable)_flex_Hang.DataSource).NewRow();
            // GiaBan starts at 0 so the decimal conversion in _flex_Hang_AfterEdit has a number to
            // read.
            dr["GiaBan"] = 0;

            ((DataTable)_flex_Hang.DataSource).Rows.Add(dr);
        }


        private void load_data_2_flex_PathLink()
        {
            // The catch covers the first call, before _flex_Path has a DataTable bound.
            try
            {
                ((DataTable)this._flex_Path.DataSource).Clear();
            }
            catch { }
            // With no selected key the picture grid stays empty.
            if (string.IsNullOrEmpty(PK_ID)) return;
            TALVONIADataService.DataEngine.DataEntity serviceinformation = new TALVONIADataService.DataEngine.DataEntity();
            serviceinformation.Add(new TALVONIADataService.DataEngine.Entity("Cod", System.Data.DbType.String, this.PK_ID));
            serviceinformation.Add(new TALVONIADataService.DataEngine.Entity("LoaiID", System.Data.DbType.Int32, 1));
            // The named call receives the item key as Cod and a LoaiID of 1.
            DataSet ds = IDE_Web.AppCode.CmdKEEPS.MatHangcmd.GetListDataSet(serviceinformation, "Load_DMS");
            if (ds == null || ds.Tables.Count == 0) return;
            this._flex_Path.DataSource = ds.Tables[0];
        }

    }
}
