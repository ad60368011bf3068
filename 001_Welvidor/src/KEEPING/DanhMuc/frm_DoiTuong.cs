/*
 * Keeps a grid of records filtered by the kind chosen in cbo_Kieu and the group chosen in
 * cbo_NHom. Changing either combo reloads the grid from DoiTuongSmd, and each reload adds one
 * blank row for entry. Editing a row that has a non-blank TenDT saves it through AddNew, and a new
 * row gets a GUID key. PK_ID length marks a row's state: under 12 characters is the unsaved blank
 * row, while a 36-character GUID is a stored record. Pressing Delete removes the selected stored
 * rows after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;

namespace KEEPING.DanhMuc
{
    public partial class frm_DoiTuong : dalsaTec.Base.frm_Talmevia
    {
        public frm_DoiTuong()
        {
            InitializeComponent();
            // Handlers are wired after InitializeComponent so the controls they attach to already
            // exist.
            set_event();
        }
        private void set_event()
        {
            this.Load += new EventHandler(frm_DoiTuong_Load);
            cbo_Kieu.SelectedIndexChanged += new EventHandler(cbo_Kieu_SelectedIndexChanged);
            // Both combos share one handler, so a change of either kind or group reloads the grid.
            cbo_NHom.SelectedValueChanged += cbo_Kieu_SelectedIndexChanged;
            _flex.AfterEdit += _flex_AfterEdit;
            _flex.KeyUp += _flex_KeyUp;
        }

        private void _flex_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && _flex.Rows.Count > 1)
            {
                if (MessageBoxEx.Show("Bạn có muốn xóa dữ liệu lựa chọn không?", "Hệ thống", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                foreach (C1.Win.C1FlexGrid.Row r1 in _flex.Rows.Selected)
                {
                    // Skips the blank entry row, whose empty PK_ID is shorter than 12 characters.
                    if (r1["PK_ID"].ToString().Length < 12) continue;
                    // A result of 100 means success; the loop stops at the first other result,
                    // leaving the remaining selected rows in place.
                    if (DELETE_BYID(r1["PK_ID"].ToString(), 2) == 100)
                        _flex.Rows.Remove(r1);
                    else break;
                }
            }
        }
        private void _flex_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            C1.Win.C1FlexGrid.Row r = _flex.Rows[e.Row];
            if (r["TenDT"].ToString().Trim().Length == 0) return;
            TALVONIA.KEEP.ETL.DMS.ETL_DoiTuong dt = new TALVONIA.KEEP.ETL.DMS.ETL_DoiTuong();
            // A stored row holds its 36-character GUID and is reloaded so the update keeps its
            // other fields; the blank row gets a fresh GUID instead.
            if (r["PK_ID"].ToString().Length > 12)
                dt.Data = IDE_Web.AppCode.CmdKEEPS.DoiTuongSmd.GetByID(r["PK_ID"].ToString(), null);
            else
                dt.PK_ID = Guid.NewGuid().ToString();
            dt.DiaChi = r["DiaChi"].ToString();
            dt.FK_GroupsID = Convert.ToInt32(cbo_NHom.SelectedValue.ToString());
            dt.KieuDT = cbo_Kieu.SelectedIndex;
            // Convert.ToDecimal throws on DBNull, so the zeros set in AddNewRecord let a fresh
            // row's amounts convert.
            dt.SoTien1 = Convert.ToDecimal(r["SoTien1"]);
            dt.SoTien2 = Convert.ToDecimal(r["SoTien2"]);
            dt.TenDT = r["TenDT"].ToString();
            int i1 = IDE_Web.AppCode.CmdKEEPS.DoiTuongSmd.AddNew(dt.Data);
            // On failure the row keeps its old PK_ID, so the next edit of it is tried again as a
            // new record.
            if (i1 != 100)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu không thành công", "Đối tượng", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Saving the blank row appends another blank row; writing the GUID back makes
                // later edits of this row updates.
                if (r["PK_ID"].ToString().Length < 12) AddNewRecord();
                r["PK_ID"] = dt.PK_ID;
            }
        }
        private void cbo_Kieu_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_data_2_flex();
        }
        private void frm_DoiTuong_Load(object sender, EventArgs e)
        {
            load_data_2_Nhom(cbo_NHom);
        }
        private void load_data_2_flex()
        {
            // Before the first load there is no DataSource, so the failed cast and clear is caught
            // and ignored.
            try
            {
                ((System.Data.DataTable)(_flex.DataSource)).Clear();
            }
            catch { }
            if (cbo_NHom.SelectedIndex < 1 || cbo_Kieu.SelectedIndex == -1) return;
            // Example: kind index 2 and group value 5 give " and KieuDT='2' and FK_GroupsID='5'
            // order by TenDT".
            string _Where = " and KieuDT='" + cbo_Kieu.SelectedIndex.ToString() + "' and FK_GroupsID='" + cbo_NHom.SelectedValue.ToString() + "' order by TenDT";
            string _field = "PK_ID,TenDT,DiaChi,SoTien1,SoTien2";
            System.Data.DataSet ds = IDE_Web.AppCode.CmdKEEPS.DoiTuongSmd.GetListDataSet(_Where, _field);
            if (ds == null || ds.Tables.Count == 0) return;
            _flex.DataSource = ds.Tables[0];
            c1DbNavigator1.DataMember = "PK_ID";
            c1DbNavigator1.DataSource = ds.Tables[0];
            AddNewRecord();
        }
        private void AddNewRecord()
        {
            System.Data.DataRow r = ((System.Data.DataTable)(_flex.DataSource)).NewRow();
            // PK_ID stays empty, which the other handlers read as the unsaved entry row.
            r["SoTien2"] = r["SoTien1"] = (decimal)0;
            ((System.Data.DataTable)(_flex.DataSource)).Rows.Add(r);
        }
    }
}
