/*
 * Runs the group maintenance screen. The left grid lists groups; picking a row copies its fields
 * into the editors, stores its id in PK_ID and reloads the balance-entry grid. PK_ID is the state
 * every save, delete and detail load keys on, and an empty PK_ID means a new, unsaved group.
 * set_ButtonClick switches between that state and the saved state, either clearing the editors and
 * locking the three detail grids or unlocking them. Detail grids save one row at a time in their
 * AfterEdit handlers and keep a trailing blank row for entry; once that row is saved it takes its
 * id and a new blank row follows. Service calls report success as 100, except the group save,
 * which returns the group's id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using TALVONIA.KEEP.ETL.DMS;

namespace KEEPING.Admin
{
    public partial class frm_Groups : dalsaTec.Base.frm_Talmevia
    {
        public frm_Groups()
        {
            // InitializeComponent must run before set_event, because every handler is attached to
            // a control that it creates.
            InitializeComponent();
            set_event();
        }

        void set_event()
        {
            this.Load += new EventHandler(frm_Groups_Load);
            this._flex.RowColChange += new EventHandler(_flex_RowColChange);
            this.txt_Saer.TextChanged += new EventHandler(txt_Saer_TextChanged);
            this.tol_Colse.Click += new EventHandler(tol_Colse_Click);
            this.tol_Delete.Click += new EventHandler(tol_Delete_Click);
            this.tol_Save.Click += new EventHandler(tol_Save_Click);
            this.tol_new.Click += new EventHandler(tol_new_Click);

            this._flex_User.AfterEdit += new RowColEventHandler(_flex_User_AfterEdit);
            this._flex_User.KeyUp += new KeyEventHandler(_flex_User_KeyUp);
            this._flex_GRP_THPS.AfterEdit += new RowColEventHandler(_flex_GRP_THPS_AfterEdit);
            this._flex_GRP_THPS.KeyUp += new KeyEventHandler(_flex_GRP_THPS_KeyUp);
            this.cbo_Kieu.SelectedIndexChanged += new EventHandler(cbo_Kieu_SelectedIndexChanged);

            this._flex_DoiTuong.AfterEdit += new RowColEventHandler(_flex_DoiTuong_AfterEdit);
        }

        /// <summary>
        /// This also fires when _flex_RowColChange or the Load handler sets index 0 from another
        /// value; the reload then only empties the grid.
        /// </summary>
        private void cbo_Kieu_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_data_2_flex_DoiTuong();
        }

        void _flex_GRP_THPS_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            // A row count of 1 is treated as having no data rows, so there is nothing to delete.
            if (_flex_GRP_THPS.Rows.Count == 1) return;
            if (MessageBoxEx.Show("Bạn có muốn xóa dữ liệu lựa chọn của THPS không?", "Xóa dữ liệu THPS", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                != DialogResult.Yes) return;


            foreach (Row r in _flex_GRP_THPS.Rows.Selected)
            {
                // Rows whose PK_ID has fewer than 12 characters, such as the blank entry row, have
                // no stored record, so they are skipped instead of being sent to DELETE_BYID.
                if (r["PK_ID"].ToString().Length < 12)
                    continue;
                else
                    if (DELETE_BYID(r["PK_ID"].ToString(), 3) == 100)
                        _flex_GRP_THPS.Rows.Remove(r);
            }


        }
        void _flex_GRP_THPS_AfterEdit(object sender, RowColEventArgs e)
        {
            Row r = _flex_GRP_THPS.Rows[e.Row];
            // Tang and Giam are kept exclusive. For example, typing 500,000 into Tang on a row
            // whose Giam is 200,000 sets Giam to 0 before the row is saved.
            if (e.Col == _flex_GRP_THPS.Cols["Tang"].Index)
                if (Convert.ToDecimal(r[e.Col]) != 0)
                    r["Giam"] = 0;

            if (e.Col == _flex_GRP_THPS.Cols["Giam"].Index)
                if (Convert.ToDecimal(r[e.Col]) != 0)
                    r["Tang"] = 0;

            // A row with both amounts at zero is not saved, so editing only NoiDung on the blank
            // entry row stores nothing yet.
            if (Convert.ToDecimal(r["Giam"]) == 0 & Convert.ToDecimal(r["Tang"]) == 0)
                return;


            ETL_GRP_THPS etl = new ETL_GRP_THPS();
            // A stored row's id is longer than 12 characters. The record is fetched first so that
            // fields this grid does not show keep their values; an unsaved row gets a new
            // uppercase GUID instead.
            if (r["PK_ID"].ToString().Length > 12)
                etl.Data = IDE_Web.AppCode.CmdKEEPS.GRP_THPScmd.GetByID(r["PK_ID"].ToString());
            else
                etl.PK_ID = System.Guid.NewGuid().ToString().ToUpper();

            etl.NgayPS = Convert.ToDateTime(r["NgayPS"]);
            etl.NoiDung = r["NoiDung"].ToString();
            etl.Tang = Convert.ToDecimal(r["Tang"]);
            etl.Giam = Convert.ToDecimal(r["Giam"]);
            etl.SoDu = Convert.ToDecimal(r["SoDu"]);
            // PK_ID must hold a numeric group id. The grid is only editable after
            // set_ButtonClick(Save), which runs once a group has been loaded or saved.
            etl.FK_GroupsID = Convert.ToInt32(PK_ID);
            etl.FK_UserID = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID;
            int Res = IDE_Web.AppCode.CmdKEEPS.GRP_THPScmd.AddNew(etl.Data);
            if (Res != 100)
            {
                MessageBoxEx.Show("Lưu THPS không hoàn thành!", "Lưu thông tin", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // After the entry row's first successful save, it keeps the new id, so later edits
                // update the same record, and AddNewRecord_GRP_THPS appends a new blank row.
                if (r["PK_ID"].ToString().Length < 12)
                {
                    r["PK_ID"] = etl.PK_ID;
                    AddNewRecord_GRP_THPS();
                }
            }



        }
        void _flex_User_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            if (_flex_User.Rows.Count == 1) return;
            // A row with an empty PK_ID has no stored user, so there is nothing to delete.
            if (_flex_User.Rows[_flex_User.RowSel]["PK_ID"].ToString().Length == 0) return;
            if (MessageBoxEx.Show("Bạn có muốn xóa User lựu chọn không?", "Xóa Users", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
               == DialogResult.Yes)
            {
                // The second argument of DELETE_BYID picks the record kind as used on this form: 6
                // is a group, 1 a user, 3 a balance entry.
                if (DELETE_BYID(_flex_User.Rows[_flex_User.RowSel]["PK_ID"].ToString(), 1) == 100)
                    _flex_User.Rows.Remove(_flex_User.Rows[_flex_User.RowSel]);
            }
        }
        void _flex_User_AfterEdit(object sender, RowColEventArgs e)
        {
             
        }
        void tol_new_Click(object sender, EventArgs e)
        {
            set_ButtonClick(ButtonClick.New);
        }
         
        void tol_Save_Click(object sender, EventArgs e)
        {
            Save();
        }
        void tol_Delete_Click(object sender, EventArgs e)
        {
            Delete();
        }
        void tol_Colse_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it without any prompt.
            this.Dispose();
        }
        void txt_Saer_TextChanged(object sender, EventArgs e)
        {
            // "1=1" matches every row, so an empty box shows all groups. Single quotes are
            // doubled: O'Hara becomes TenNhom like '%O''Hara%'.
            string Data = "1=1";
            if (this.txt_Saer.Text.Trim().Length > 0)
                Data = "TenNhom like '%" + txt_Saer.Text.Trim().Replace("'", "''") + "%'";
               


            // The empty catch covers the case where the grid is not yet bound to a DataTable.
            try
            {
                ((DataTable)_flex.DataSource).DefaultView.RowFilter = Data;
            }
            catch
            {
            }
        }
        void _flex_RowColChange(object sender, EventArgs e)
        {
            // The type combo, the tab and PK_ID are reset first. If reading the selected row
            // throws, the form is left in New mode with no group selected.
            cbo_Kieu.SelectedIndex = 0;
            tab_Control.SelectedTab = tab_Users;
            PK_ID = string.Empty;
            try
            {
                txt_DiaChi.Value = _flex.Rows[_flex.RowSel]["DiaChi"];
                txt_DienThoai.Value = _flex.Rows[_flex.RowSel]["DienThoai"];
                txt_Phi.Value = _flex.Rows[_flex.RowSel]["MucPhi"];
                txt_SoDu.Value = _flex.Rows[_flex.RowSel]["SoDu"];
                txt_tenNhom.Value = _flex.Rows[_flex.RowSel]["TenNhom"];
                PK_ID = _flex.Rows[_flex.RowSel]["PK_NhomID"].ToString();
                // An empty NgayBatDau value leaves the picker showing its previous date.
                if (_flex.Rows[_flex.RowSel]["NgayBatDau"].ToString().Length > 0)
                    dt_ngayBD.Value = Convert.ToDateTime(_flex.Rows[_flex.RowSel]["NgayBatDau"]);
                set_ButtonClick(ButtonClick.Save);
            }
            catch
            {
                set_ButtonClick(ButtonClick.New);
            }

            // Both detail loads run in either branch; when PK_ID is empty they only clear their
            // grids.
            load_data_2_flex_User();
            load_data_2__flex_GRP_THPS();
        }
        void frm_Groups_Load(object sender, EventArgs e)
        {
            tab_Control.SelectedTab = tab_Users;

            this.cbo_Kieu.SelectedIndex = 0;



            load_data_2_flex();
        }

        void load_data_2_flex()
        {
            // The clause starts with "and", like every filter this form passes to GetListDataSet.
            string _Where = " and 1=1 order by PK_NhomID";
            DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.NhomSmd.GetListDataSet(_Where);
            // A null result or one with no tables leaves the earlier binding in place.
            if (_DataSet == null || _DataSet.Tables.Count == 0) return;

            _flex.DataSource = _DataSet.Tables[0];

        }
        void set_ButtonClick(ButtonClick i_Click)
        {
            switch (i_Click)
            {
                // New mode clears PK_ID and the editors, so the next Save inserts a new group. The
                // detail grids are emptied and locked because they need a saved group id.
                case ButtonClick.New:
                    PK_ID = string.Empty;
                    this.txt_Phi.Value = txt_SoDu.Value = 0;
                    this.dt_ngayBD.Value = DateTime.Now;
                    this.txt_DiaChi.Value = this.txt_DienThoai.Value = this.txt_tenNhom.Value = "";
                    this.txt_tenNhom.Focus();
                    this.txt_tenNhom.Select();

                    this.tol_Delete.Enabled = false;
                    // Each detail grid may have no DataTable bound yet, so a failed cast or Clear
                    // is ignored.
                    try
                    {
                        _flex_User.AllowEditing = false;
                        ((DataTable)_flex_User.DataSource).Clear();
                    }
                    catch
                    {
                    }
                    try
                    {
                        _flex_GRP_THPS.AllowEditing = false;
                        ((DataTable)_flex_GRP_THPS.DataSource).Clear();
                    }
                    catch
                    {
                    }
                    try
                    {
                        _flex_DoiTuong.AllowEditing = false;
                        ((DataTable)_flex_DoiTuong.DataSource).Clear();
                    }
                    catch
                    {
                    }

                    break;
                // Save mode means a group exists, so delete and detail-row editing are allowed.
                case ButtonClick.Save:
                    this.tol_Delete.Enabled = true;
                    _flex_User.AllowEditing = _flex_GRP_THPS.AllowEditing = _flex_DoiTuong.AllowEditing = true;
                    break;
                // After a delete, the form goes back to the blank New state.
                case ButtonClick.Del:
                    set_ButtonClick(ButtonClick.New);
                    break;
                default:
                    break;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter moves focus in a loop: name, balance, address, phone, start date, fee, then
            // back to name. Returning true stops the key from reaching the control.
            if (keyData == Keys.Return)
            {
                if (txt_tenNhom.Focused)
                {
                    txt_SoDu.Focus();
                    return true;
                }
                if (txt_SoDu.Focused)
                {
                    txt_DiaChi.Focus();
                    return true;
                }
                if (txt_DiaChi.Focused)
                {
                    txt_DienThoai.Focus();
                    return true;
                }
                if (txt_DienThoai.Focused)
                {
                    dt_ngayBD.Focus();
                    return true;
                }
                if (dt_ngayBD.Focused)
                {
                    txt_Phi.Focus();
                    return true;
                }
                if (txt_Phi.Focused)
                {
                    txt_tenNhom.Focus();
                    return true;
                }

            }
            // These shortcuts match the toolbar labels: F4 is New, F3 is Save and F8 is Delete.
            if (keyData == Keys.F4)
            {
                set_ButtonClick(ButtonClick.New);
                return true;
            }
            else if (keyData == Keys.F3)
            {
                Save();
                return true;
            }
            else if (keyData == Keys.F8)
            {
                Delete();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        void Delete()
        {
            if (MessageBoxEx.Show("Bạn có muốn xóa Nhóm lựa chọn không?", "Xóa dữ liệu", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
                != DialogResult.Yes) return;
            // Only a result of 100 removes the selected row from the list and resets the editors.
            if (DELETE_BYID(PK_ID, 6) != 100)
            {
                MessageBoxEx.Show("Xóa nhóm không thành công!", "Xóa nhóm", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                _flex.Rows.Remove(_flex.Rows[_flex.RowSel]);
                set_ButtonClick(ButtonClick.Del);
            }

        }
        void Save()
        {
            ETL_NhomS etl = new ETL_NhomS();
            // For an existing group the stored record is loaded first, so fields that are not on
            // this form keep their values.
            if (!string.IsNullOrEmpty(PK_ID))
                etl.Data = IDE_Web.AppCode.CmdKEEPS.NhomSmd.GetByID(PK_ID);

            etl.DiaChi = this.txt_DiaChi.Text;
            etl.DienThoai = this.txt_DienThoai.Text;
            // The amounts are read from the box text, which displays with the N0 format.
            etl.MucPhi = Convert.ToDecimal(this.txt_Phi.Text);
            etl.NgayBatDau = this.dt_ngayBD.Value;
            etl.SoDu = Convert.ToDecimal(this.txt_SoDu.Text);
            etl.TenNhom = this.txt_tenNhom.Text;

            int Res = IDE_Web.AppCode.CmdKEEPS.NhomSmd.AddNew(etl.Data);
            // A result below 2 counts as failure; any other result is taken as the group's id. For
            // example, a new group saved as 17 gets a grid row with PK_NhomID 17.
            if (Res < 2)
            {
                MessageBoxEx.Show("Lưu không thành công!", "Lưu thông tin", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (!string.IsNullOrEmpty(PK_ID))
                {
                    // An existing group's grid row is updated in place instead of reloading the
                    // list.
                    DataRow[] rs = ((DataTable)_flex.DataSource).Select("PK_NhomID='" + PK_ID + "'");
                    rs[0]["DiaChi"] = etl.DiaChi;
                    rs[0]["DienThoai"] = etl.DienThoai;
                    rs[0]["MucPhi"] = etl.MucPhi;
                    rs[0]["NgayBatDau"] = etl.NgayBatDau;
                    rs[0]["SoDu"] = etl.SoDu;
                    rs[0]["TenNhom"] = etl.TenNhom;

                }
                else
                {
                    DataRow r = ((DataTable)_flex.DataSource).NewRow();

                    r["DiaChi"] = etl.DiaChi;
                    r["DienThoai"] = etl.DienThoai;
                    r["MucPhi"] = etl.MucPhi;
                    r["NgayBatDau"] = etl.NgayBatDau;
                    r["SoDu"] = etl.SoDu;
                    r["TenNhom"] = etl.TenNhom;
                    r["PK_NhomID"] = Res;
                    ((DataTable)_flex.DataSource).Rows.Add(r);
                }
                // PK_ID takes the returned id, so a second Save updates this group instead of
                // adding another.
                PK_ID = Res.ToString();

                set_ButtonClick(ButtonClick.Save);
            }
        }



        void load_data_2_flex_User()
        {
        }
        void AddNewRecord_User()
        {
        }
        void load_data_2__flex_GRP_THPS()
        {
            // The grid is cleared first so that a previous group's entries do not remain when the
            // method returns early.
            try
            {
                ((DataTable)_flex_GRP_THPS.DataSource).Clear();
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(PK_ID)) return;

            string _Column = "PK_ID,NgayPS,NoiDung,Tang,Giam,SoDu";
            string _Where = " and FK_GroupsID='" + PK_ID.Replace("'", "''") + "' order by NgayPS";

            DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.GRP_THPScmd.GetListDataSet(_Where, _Column);
            if (_DataSet == null || _DataSet.Tables.Count == 0) return;

            _flex_GRP_THPS.DataSource = _DataSet.Tables[0];

            // The navigator is bound to the same table as the grid, so both move through the same
            // rows.
            c1DbNavigator1.DataSource = _DataSet.Tables[0];
            c1DbNavigator1.DataMember = "PK_ID";
            // The blank entry row is added before the totals are computed; its zero amounts leave
            // the sums unchanged.
            AddNewRecord_GRP_THPS();
            try
            {
                // The totals are shown with the N0 format. The empty catch leaves the previous
                // totals if a sum cannot be converted.
                z_Giam.Text = Convert.ToDecimal(_DataSet.Tables[0].Compute("Sum(Giam)", "1=1")).ToString("N0");
                z_Tang.Text = Convert.ToDecimal(_DataSet.Tables[0].Compute("Sum(Tang)", "1=1")).ToString("N0");
                z_SoDu.Text = Convert.ToDecimal(_DataSet.Tables[0].Compute("Sum(SoDu)", "1=1")).ToString("N0");
            }
            catch
            {

            }
        }
        void AddNewRecord_GRP_THPS()
        {
            // This assumes the grid is bound to a DataTable; it is called after a load and after
            // each first save of the entry row.
            DataRow r = ((DataTable)_flex_GRP_THPS.DataSource).NewRow();
            r["Tang"] = r["Giam"] = r["SoDu"] = 0;
            r["NgayPS"] = DateTime.Now;
            ((DataTable)_flex_GRP_THPS.DataSource).Rows.Add(r);
        }

        void load_data_2_flex_DoiTuong()
        {
            try
            {
                ((DataTable)_flex_DoiTuong.DataSource).Clear();
            }
            catch
            {
            }
            // Index 0 is the placeholder entry, so KieuDT takes index 1 to 3 directly. For
            // example, index 2 filters on KieuDT='2'.
            if (cbo_Kieu.SelectedIndex < 1 || string.IsNullOrEmpty(PK_ID)) return;

            string _Where = " and KieuDT='" + cbo_Kieu.SelectedIndex.ToString() + "' and FK_GroupsID='" + PK_ID.Replace("'", "''") + "' order by TenDT";
            string _Column = "PK_ID,TenDT,DiaChi,SoTien1,SoTien2";
            DataSet _DataSet = IDE_Web.AppCode.CmdKEEPS.DoiTuongSmd.GetListDataSet(_Where, _Column);
            if (_DataSet == null || _DataSet.Tables.Count == 0) return;

            _flex_DoiTuong.DataSource = _DataSet.Tables[0];
            // A blank entry row takes a new object, as in frm_DoiTuong.
            _DataSet.Tables[0].Rows.Add(_DataSet.Tables[0].NewRow());
        }

        void _flex_DoiTuong_AfterEdit(object sender, RowColEventArgs e)
        {
            Row r = _flex_DoiTuong.Rows[e.Row];
            // A row without a name is not saved, so the blank entry row stays unsaved until TenDT
            // is filled in.
            if (r["TenDT"].ToString().Trim().Length == 0) return;


            ETL_DoiTuong etl = new ETL_DoiTuong();
            // As with balance entries, an id longer than 12 characters means a stored record; here
            // a new id is a GUID that is not uppercased.
            if (r["PK_ID"].ToString().Length > 12)
                etl.Data = IDE_Web.AppCode.CmdKEEPS.DoiTuongSmd.GetByID(r["PK_ID"].ToString());
            else
                etl.PK_ID = Guid.NewGuid().ToString();

            etl.DiaChi = r["DiaChi"].ToString();
            etl.FK_GroupsID = Convert.ToInt32(PK_ID);
            etl.KieuDT = cbo_Kieu.SelectedIndex;
            // An empty amount cell is stored as 0 instead of being converted.
            etl.SoTien1 = r["SoTien1"].ToString().Length > 0 ? Convert.ToDecimal(r["SoTien1"]) : 0;
            etl.SoTien2 = r["SoTien2"].ToString().Length > 0 ? Convert.ToDecimal(r["SoTien2"]) : 0;
            etl.TenDT = r["TenDT"].ToString();

            int Res = IDE_Web.AppCode.CmdKEEPS.DoiTuongSmd.AddNew(etl.Data);
            if (Res != 100)
            {
                MessageBoxEx.Show("Lưu không thành công", "Đối tượng", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else if (r["PK_ID"].ToString().Length < 12)
            {
                // The saved entry row keeps its id, so later edits update it, and a new blank row follows.
                r["PK_ID"] = etl.PK_ID;
                ((DataTable)_flex_DoiTuong.DataSource).Rows.Add(((DataTable)_flex_DoiTuong.DataSource).NewRow());
            }

        }

        /// <summary>
        /// Each value equals the number of the function key that triggers that action in
        /// ProcessCmdKey (F4, F3, F8).
        /// </summary>
        private enum ButtonClick : int
        {
            New = 4,
            Save = 3,
            Del = 8,
        }

    }
}
