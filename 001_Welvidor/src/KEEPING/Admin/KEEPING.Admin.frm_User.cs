/*
 * Maintains user accounts and their per-user transaction entries. Selecting a row in the top user
 * grid puts that row's id into PK_ID, then LoadHearder fills the edit panel and loads the
 * transaction grid from T_Users_PS. PK_ID is the state every handler shares: when it is empty,
 * Save inserts a new user, and otherwise Save updates that user and the delete and dialog buttons
 * act on them. Edit, save, delete and dialog handlers are wired only when the logged-in user's
 * RoleName is 1, so other users can only refresh, export and close. Each transaction row is saved
 * on its own right after an edit, and a blank row is kept at the end of that grid for new entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using TALVONIA.KEEP.ETL.DMS;

namespace KEEPING.Admin
{
    /// <summary>
    /// Window over the user list, the detail panel and the transaction tab; PK_ID, which these
    /// methods read and write, lives in frm_Talmevia.
    /// </summary>
    public class frm_User : dalsaTec.Base.frm_Talmevia
    {
        public frm_User()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because they reference controls it
            // creates.
            set_event();
        }
        private void set_event()
        {
            this.Load += new EventHandler(frm_User_Load);
            this.btn_Refesh.Click += new EventHandler(btn_Refesh_Click);
            this._filex_Users.RowColChange += new EventHandler(_filex_Users_RowColChange);
            this.btn_Colse.Click += new EventHandler(btn_Colse_Click);
            // Every handler that changes data or opens an editing dialog sits behind this check,
            // so for any other RoleName those buttons and keys do nothing.
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin.RoleName == 1)
            {
                this.btn_New.Click += new EventHandler(btn_New_Click);
                this.btn_Save.Click += new EventHandler(btn_Save_Click);
                this._filex_Users.KeyUp += new KeyEventHandler(_filex_Users_KeyUp);
                this.btn_Role.Click += new EventHandler(btn_Role_Click);
                this.btn_Barcode.Click += new EventHandler(btn_Barcode_Click);
                this._flex_THPS.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(_flex_THPS_AfterDataRefresh);
                this._flex_THPS.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flex_THPS_AfterEdit);
                this._flex_THPS.KeyUp += new KeyEventHandler(_flex_THPS_KeyUp);
                this.btn_SendMail.Click += new EventHandler(btn_SendMail_Click);
                this.btn_ThueTu.Click += new EventHandler(Btn_ThueTu_Click);
            }
            // Export is wired outside the role check, so every user can export.
            tol_Export.Click += new EventHandler(Tol_Export_Click);
        }

        /// <summary>
        /// Writes the user grid (_filex_Users) to a file, although the button sits on the
        /// transaction tab's bar.
        /// </summary>
        private void Tol_Export_Click(object sender, EventArgs e)
        {
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.InitialDirectory = "C:";
            fdlg.Filter = "Excel file|*.xls|Text file |*.txt|All file|*.*";
            fdlg.Title = "Save an Excel File";
            fdlg.ShowDialog();
            // Cancelling the dialog leaves FileName empty, which ends the export here.
            if (fdlg.FileName.Trim().Length == 0) return;
            // IncludeFixedCells writes the header row together with the data.
            _filex_Users.SaveExcel(fdlg.FileName, "Sheet1", C1.Win.C1FlexGrid.FileFlags.IncludeFixedCells);
            // Opens the saved file with its associated program; a Win32Exception, raised when the
            // shell cannot open it, is ignored.
            try { System.Diagnostics.Process.Start(fdlg.FileName); } catch (System.ComponentModel.Win32Exception) { }
        }
        private void Btn_ThueTu_Click(object sender, EventArgs e)
        {
            frm_ThueTu frm = new frm_ThueTu();
            frm.KHACH_HANG = this.PK_ID;
            frm.SoDienThoai = txt_DienThoai.Text;
            frm.Tengoi = txt_TenGoi.Text;
            frm._Diem = cbo_Diem.SelectedValue.ToString();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Builds a recipient list from the rows ticked in the Chon column that load_data_2_filex
        /// adds to the table.
        /// </summary>
        private void btn_SendMail_Click(object sender, EventArgs e)
        {
            var r = ((DataTable)_filex_Users.DataSource).Select("Chon='True'");
            if (r.Length == 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Bạn chưa chọn Người nào để gửi mail");
                return;
            }
            string mail = string.Empty;
            // Joins the addresses with ';', so rows holding A and B give "A;B", with no leading or
            // trailing separator.
            for (int i = 0; i < r.Length; i++)
            {
                if (i == 0)
                    mail = r[i]["Email"].ToString();
                else
                    mail = mail + ";" + r[i]["Email"].ToString();
            }
            var frm = new frm_SendMail();
            // The joined address string is handed to the mail form through FK_ID.
            frm.FK_ID = mail;
            frm.ShowDialog();
        }

        void btn_Colse_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Deleting transaction rows: each selected row is removed from the grid only after
        /// DELETE_BYID reports 100.
        /// </summary>
        void _flex_THPS_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu phát sinh của người dùng không?", "Hệ thống", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    foreach (C1.Win.C1FlexGrid.Row i2 in _flex_THPS.Rows.Selected)
                    {
                        // Rows whose PK_ID is shorter than 20 characters are skipped; the blank
                        // entry row has an empty PK_ID, while an id saved by AfterEdit is a
                        // 36-character GUID.
                        if (i2["PK_ID"].ToString().Length < 20)
                        { }
                        else
                        {
                            if (DELETE_BYID(i2["PK_ID"].ToString(), 9) == 100)
                            {
                                _flex_THPS.Rows.Remove(i2);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Saves one transaction row as soon as a cell is edited. Edits on grid row 1 are ignored,
        /// and so are all edits while no user is selected.
        /// </summary>
        void _flex_THPS_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Row == 1 || string.IsNullOrEmpty(PK_ID)) return;
            C1.Win.C1FlexGrid.Row oRow = this._flex_THPS.Rows[e.Row];
            // Only for a row not yet saved (PK_ID under 12 characters) does an amount edit move
            // the balance box. With a balance of 500, PSTang 200 and PSGiam 50 it becomes 650, and
            // that value is also written to the row's SoDu. After the first save the row holds a
            // GUID, so later amount edits no longer change txt_SoDu.
            if ((e.Col == this._flex_THPS.Cols["PSTang"].Index || e.Col == this._flex_THPS.Cols["PSGiam"].Index) & oRow["PK_ID"].ToString().Length < 12)
            {
                txt_SoDu.Value = Convert.ToDecimal(txt_SoDu.Text) + Convert.ToDecimal(oRow["PSTang"]) - Convert.ToDecimal(oRow["PSGiam"]);
                oRow["SoDu"] = txt_SoDu.Text;
            }
            // A row with both amounts at zero is not saved, so typing only NoiDung on the blank
            // row stores nothing.
            if ((Convert.ToDecimal(oRow["PSTang"]) == 0 & Convert.ToDecimal(oRow["PSGiam"]) == 0)) return;
            TALVONIADataService.DataEngine.DataEntity o = new TALVONIADataService.DataEngine.DataEntity();
            o.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, Guid.NewGuid().ToString()));
            o.Add(new TALVONIADataService.DataEngine.Entity("FK_UserID", DbType.String, this.PK_ID));
            o.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", DbType.String, DBNull.Value));
            o.Add(new TALVONIADataService.DataEngine.Entity("NoiDung", DbType.String, oRow["NoiDung"].ToString().Trim()));
            o.Add(new TALVONIADataService.DataEngine.Entity("PSTang", DbType.Decimal, Convert.ToDecimal(oRow["PSTang"])));
            o.Add(new TALVONIADataService.DataEngine.Entity("PSGiam", DbType.Decimal, Convert.ToDecimal(oRow["PSGiam"])));
            o.Add(new TALVONIADataService.DataEngine.Entity("SoDu", DbType.Decimal, Convert.ToDecimal(oRow["SoDu"])));
            o.Add(new TALVONIADataService.DataEngine.Entity("SoCho", DbType.Decimal, Convert.ToDecimal(oRow["SoCho"])));
            o.Add(new TALVONIADataService.DataEngine.Entity("NgayLap", DbType.DateTime, Convert.ToDateTime(oRow["NgayLap"])));
            if (oRow["PK_ID"].ToString().Length > 12)
                o["PK_ID"].EntityValue = oRow["PK_ID"].ToString();
            // ExecuteObj returns 100 on success; any other value shows an error, and the row keeps
            // its old PK_ID.
            var a = IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(o, "Edit_Users_PS");
            if (a != 100)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu phát sinh dữ liệu không thành công!", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (oRow["PK_ID"].ToString().Length < 12) Add_Record_PS();
            // Storing the key on the row turns its next save into an update of the same record.
            oRow["PK_ID"] = o["PK_ID"].EntityValue;
        }
        /// <summary>
        /// Recomputes the footer totals over the view's current RowFilter, so the totals follow
        /// whatever filter is applied. When no rows match, Compute yields DBNull, Convert.ToDecimal
        /// throws, and the catch leaves the previous totals on screen.
        /// </summary>
        void _flex_THPS_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            try
            {
                z_PSGiam.Text = Convert.ToDecimal(((DataTable)_flex_THPS.DataSource).Compute("sum(PSGiam)", ((DataTable)_flex_THPS.DataSource).DefaultView.RowFilter)).ToString("N0");
                z_PSTang.Text = Convert.ToDecimal(((DataTable)_flex_THPS.DataSource).Compute("sum(PSTang)", ((DataTable)_flex_THPS.DataSource).DefaultView.RowFilter)).ToString("N0");
            }
            catch { }
        }
        void btn_Barcode_Click(object sender, EventArgs e)
        {
            // The barcode form needs a saved user, so nothing opens while PK_ID is empty.
            if (string.IsNullOrEmpty(PK_ID)) return;
            var frm = new frm_GeneratorBarcode();
            frm.DienThoai = txt_DienThoai.Text;
            frm.EmailTo = txt_Email.Text;
            frm.HoTen = txt_TenGoi.Text;
            frm.PK_ID = this.PK_ID;
            frm.ShowDialog();
        }
        void btn_Role_Click(object sender, EventArgs e)
        {
            var frm = new Welvidor.Admin.frm_Module();
            // The module form opens even without a selected user; it receives PK_ID only when one
            // is set.
            if (!string.IsNullOrEmpty(PK_ID))
                frm.PK_ID = this.PK_ID;
            frm.ShowDialog();
        }
        void _filex_Users_RowColChange(object sender, EventArgs e)
        {
            // Rows.Count includes the header row, hence the minus one. With 11 grid rows and the
            // third data row selected, the label reads "3/10".
            this.lbl_Record.Text = this._filex_Users.RowSel.ToString() + "/" + (this._filex_Users.Rows.Count - 1).ToString();
            // PK_ID is cleared first, so if reading the row or LoadHearder fails the form treats
            // the selection as no user and the catch hides the error.
            PK_ID = string.Empty;
            try
            {
                PK_ID = this._filex_Users.Rows[this._filex_Users.RowSel]["PK_ID"].ToString();
                LoadHearder();
            }
            catch { }
        }
        void _filex_Users_KeyUp(object sender, KeyEventArgs e)
        {
            // Rows.Count of 1 means only the header row exists, so there is nothing to delete.
            if (e.KeyCode == Keys.Delete && this._filex_Users.Rows.Count != 1)
            {
                if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa User lựa chọn không?", "Hệ thống", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    PK_ID = this._filex_Users.Rows[this._filex_Users.RowSel]["PK_ID"].ToString();
                    // The grid row is removed, and the panel reset to a blank new user, only when
                    // DELETE_BYID reports 100.
                    if (DELETE_BYID(PK_ID, 0) == 100)
                    {
                        this._filex_Users.Rows.Remove(this._filex_Users.Rows[_filex_Users.RowSel]);
                        setButtonClick(ButtonClick.New);
                    }
                }
            }
        }
        void btn_Save_Click(object sender, EventArgs e)
        {
            Save();
        }
        void btn_Refesh_Click(object sender, EventArgs e)
        {
            // The Refesh case of setButtonClick changes nothing, so this amounts to reloading the
            // user list.
            setButtonClick(ButtonClick.Refesh);
            load_data_2_filex();
        }
        void btn_New_Click(object sender, EventArgs e)
        {
            setButtonClick(ButtonClick.New);
        }

        void frm_User_Load(object sender, EventArgs e)
        {
            // The point combo is bound before the user list so that it already has items when
            // LoadHearder sets its SelectedValue.
            load_data_2_cboDIem();
            load_data_2_filex();
        }
        enum ButtonClick { New = 4, Save = 3, Refesh = 5 };
        void setButtonClick(ButtonClick i_click)
        {
            switch (i_click)
            {
                // Resets the panel to a blank new user. The try covers grids that have no
                // DataTable bound yet; if the first cast throws, the second grid is not cleared.
                case ButtonClick.New:
                    try
                    {
                        ((DataTable)_flex_THPS.DataSource).Clear();
                        ((DataTable)_flex_NapTien.DataSource).Clear();
                    }
                    catch { }
                    // An empty PK_ID makes the next Save insert instead of update.
                    PK_ID = string.Empty;
                    txt_DiaChi.Value = txt_DienThoai.Value = txt_Email.Value = txt_Face.Value = txt_MK.Value = txt_MoTa.Value = txt_SoDu.Value = txt_ten.Value = txt_TenGoi.Value = txt_Zalo.Value = string.Empty;
                    // The numeric boxes end at 0 rather than the empty string set just above, so
                    // Save's Convert.ToDecimal gets a number.
                    txt_SoCho.Value = txt_SoDu.Value = 0;
                    btn_Save.Enabled = true;
                    cbo_Vai.SelectedIndex = 0;
                    cbo_Vai.Focus();
                    cbo_Vai.Select();
                    break;
                case ButtonClick.Save:
                    break;
                case ButtonClick.Refesh:
                    break;
            }
        }
        /// <summary>
        /// Loads every user through "Load_DMS" and binds the result to the top grid.
        /// </summary>
        void load_data_2_filex()
        {
            string strWhere = " and 1=1 ";
            TALVONIADataService.DataEngine.DataEntity obj = new TALVONIADataService.DataEngine.DataEntity();
            obj.Add(new TALVONIADataService.DataEngine.Entity("Cod", DbType.String, strWhere));
            obj.Add(new TALVONIADataService.DataEngine.Entity("LoaiID", DbType.Int32, 0));
            DataSet ds = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(obj, "Load_DMS");
            if (ds == null || ds.Tables.Count == 0) return;
            // Each call returns a fresh DataSet, so adding the Chon column never collides with an
            // earlier one.
            ds.Tables[0].Columns.Add("Chon", typeof(bool));
            _filex_Users.DataSource = ds.Tables[0];
            // The filter row helper is created on the first load only; later refreshes reuse it.
            if (f_Fielter == null)
                f_Fielter = new TelsaRel.Helper.C1FlexGridFilterRow(_filex_Users);
        }
        /// <summary>
        /// Collects the panel into an ETL_NhanVien record and sends it through AddNew, which
        /// handles both insert and update.
        /// </summary>
        void Save()
        {
            TALVONIA.KEEP.ETL.DMS.ETL_NhanVien etl = new ETL_NhanVien();
            // For an existing user, the stored record is loaded first, so fields not set below,
            // such as the password hash, keep their values.
            if (!string.IsNullOrEmpty(PK_ID))
                etl.Data = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetByID(PK_ID);
            etl.DiaChi = txt_DiaChi.Text;
            etl.DienThoai = txt_DienThoai.Text;
            etl.Email = txt_Email.Text;
            etl.Face = txt_Face.Text;
            etl.FK_DienID = string.Empty;
            // Index 0 is the "Chọn Điểm" placeholder inserted by load_data_2_cboDIem, so choosing
            // it stores an empty point id.
            if (cbo_Diem.SelectedIndex > 0)
                etl.FK_DienID = cbo_Diem.SelectedValue.ToString();
            // A new user always gets a salted SHA1 hash of the password box, even when it is
            // blank; an existing user is rehashed only when the box holds non-blank text. Every
            // hash uses a freshly created salt, stored through SetMatKhau.
            if (string.IsNullOrEmpty(PK_ID))
            {
                string ssalt = TALVONIA.Security.Security.CreateSalt();
                etl.MatKhau = TALVONIA.Security.Security.Encrypt(TALVONIA.Enumerations.UserPasswordFormat.SHA1, txt_MK.Text, ssalt);
                etl.SetMatKhau = ssalt;
            }
            if (!string.IsNullOrEmpty(PK_ID) & txt_MK.Text.Trim().Length > 0)
            {
                string ssalt = TALVONIA.Security.Security.CreateSalt();
                etl.MatKhau = TALVONIA.Security.Security.Encrypt(TALVONIA.Enumerations.UserPasswordFormat.SHA1, txt_MK.Text, ssalt);
                etl.SetMatKhau = ssalt;
            }
            etl.MoTa = txt_MoTa.Text;
            // The role is stored as the combo's index, which matches how LoadHearder reads it
            // back.
            etl.RoleName = cbo_Vai.SelectedIndex;
            etl.SoDu = Convert.ToDecimal(txt_SoDu.Text);
            etl.SoCho = Convert.ToDecimal(txt_SoCho.Text);
            etl.Ten = txt_ten.Text;
            etl.TenGoi = txt_TenGoi.Text;
            etl.Zalo = txt_Zalo.Text;
            int iLastID = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.AddNew(etl.Data);
            // Return values from -1 to 1 count as failure, and any other value is taken as the
            // user's id. For example, 57 means success and becomes the new row's PK_ID, while 1
            // shows the error.
            if (iLastID > -2 & iLastID < 2)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu không thành công!", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataRow oRowEdit;
            if (string.IsNullOrEmpty(PK_ID))
            {
                // A new user gets a fresh row, which is inserted at the top of the list below; an
                // existing one is looked up by its PK_ID. In both cases only the four columns
                // below are refreshed.
                oRowEdit = ((DataTable)_filex_Users.DataSource).NewRow();
                oRowEdit["PK_ID"] = iLastID;
            }
            else
                oRowEdit = ((DataTable)_filex_Users.DataSource).Select("PK_ID='" + PK_ID + "'")[0];
            oRowEdit["Ten"] = etl.Ten;
            oRowEdit["TenGoi"] = etl.TenGoi;
            oRowEdit["DienThoai"] = etl.DienThoai;
            oRowEdit["SoDu"] = etl.SoDu;
            if (string.IsNullOrEmpty(PK_ID))
            {
                ((DataTable)_filex_Users.DataSource).Rows.InsertAt(oRowEdit, 0);
                // The cursor follows the user it was on past the insert (and shows him); back onto the new one.
                _filex_Users.Row = _filex_Users.FindRow(iLastID.ToString(), _filex_Users.Rows.Fixed, _filex_Users.Cols["PK_ID"].Index, false, true, false);
            }
            // PK_ID takes AddNew's return value in both the insert and the update case.
            PK_ID = iLastID.ToString();
            setButtonClick(ButtonClick.Save);
        }
        /// <summary>
        /// Fills the panel from the stored record of the current PK_ID.
        /// </summary>
        void LoadHearder()
        {
            ETL_NhanVien etl = new ETL_NhanVien();
            etl.Data = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetByID(PK_ID);
            // RoleName is used as an index into the seven cbo_Vai items, so a value outside 0–6
            // throws here, and the caller's catch swallows it.
            cbo_Vai.SelectedIndex = etl.RoleName;
            // txt_MK is not touched here, so text typed earlier stays in the box, and a later Save
            // on this user would hash it.
            txt_DiaChi.Value = etl.DiaChi;
            txt_DienThoai.Value = etl.DienThoai;
            txt_Email.Value = etl.Email;
            txt_Face.Value = etl.Face;
            txt_MoTa.Value = etl.MoTa;
            txt_SoDu.Value = etl.SoDu;
            txt_ten.Value = etl.Ten;
            txt_TenGoi.Value = etl.TenGoi;
            txt_Zalo.Value = etl.Zalo;
            txt_SoCho.Value = etl.SoCho;
            cbo_Diem.SelectedValue = etl.FK_DienID;
            load_data_2_filex_THPS();
        }
        /// <summary>
        /// Binds the point combo and puts a placeholder row, which has no PK_ID, at index 0.
        /// </summary>
        void load_data_2_cboDIem()
        {
            string strWhere = " and 1=1 order by PK_ID";
            string strCol = "PK_ID,MaDiem,DiaChi";
            DataSet ds = IDE_Web.AppCode.CmdKEEPS.Diemcmd.GetListDataSet(strWhere, strCol);
            if (ds == null || ds.Tables.Count == 0) return;
            DataRow drNull = ds.Tables[0].NewRow();
            drNull["MaDiem"] = "Chọn Điểm";
            ds.Tables[0].Rows.InsertAt(drNull, 0);
            cbo_Diem.DataSource = ds.Tables[0];
            cbo_Diem.DisplayMember = "MaDiem";
            cbo_Diem.ValueMember = "PK_ID";
            // PK_ID stays the bound value but is hidden, so the drop-down shows only MaDiem and
            // DiaChi.
            cbo_Diem.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_Diem.Splits[0].DisplayColumns["MaDiem"].Width = 80;
            cbo_Diem.Splits[0].DisplayColumns["DiaChi"].Width = 250;
            cbo_Diem.DropDownWidth = 350;
            cbo_Diem.SelectedIndex = 0;

        }
        /// <summary>
        /// Loads the current user's transactions, newest NgayLap first.
        /// </summary>
        void load_data_2_filex_THPS()
        {
            // The grid is cleared before the PK_ID check, so a cleared selection leaves it empty
            // instead of showing the previous user's rows.
            try
            {
                ((DataTable)_flex_THPS.DataSource).Clear();
            }
            catch { }
            if (string.IsNullOrEmpty(PK_ID)) return;
            string strSQL = "select PK_ID,NgayLap,NoiDung,PSTang,PSGiam,SoDu,SoCho from T_Users_PS where ";
            // Single quotes in the id are doubled so the value stays one SQL string literal.
            string str2 = " FK_UserID='" + PK_ID.Replace("'", "''") + "' order by NgayLap desc,SoDu  asc ";
            DataSet ds = IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(strSQL + str2);
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_THPS.DataSource = ds.Tables[0];
            // The blank entry row is added after binding, so it sits at the end of the table.
            Add_Record_PS();
            if (f_fiedlter_PS == null) f_fiedlter_PS = new TelsaRel.Helper.C1FlexGridFilterRow(_flex_THPS);
            try
            {
                // The "1=1" filter sums all rows; the blank entry row adds zero to both totals.
                z_PSGiam.Text = Convert.ToDecimal(ds.Tables[0].Compute("sum(PSGiam)", "1=1")).ToString("N0");
                z_PSTang.Text = Convert.ToDecimal(ds.Tables[0].Compute("sum(PSTang)", "1=1")).ToString("N0");
            }
            catch { }
        }
        /// <summary>
        /// Appends the blank entry row. Zero amounts let AfterEdit convert them and skip saving,
        /// and the unset PK_ID reads as an empty string, which marks the row as unsaved.
        /// </summary>
        void Add_Record_PS()
        {
            DataRow dr = ((DataTable)_flex_THPS.DataSource).NewRow();
            dr["PSTang"] = dr["PSGiam"] = dr["SoDu"] = dr["SoCho"] = 0;
            dr["NgayLap"] = DateTime.Now;
            ((DataTable)_flex_THPS.DataSource).Rows.Add(dr);
        }
        /// <summary>
        /// Filter row helpers, each created once on its grid's first load.
        /// </summary>
        TelsaRel.Helper.C1FlexGridFilterRow f_Fielter = null;
        TelsaRel.Helper.C1FlexGridFilterRow f_fiedlter_PS = null;
        #region
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the user grid with toolbar and detail panel on top, the transaction tab
        /// and _flex_NapTien below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_User));
            this.fennerelPanel4 = new TelsaRel.FENNERELPanel();
            this._flex_NapTien = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this._filex_Users = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.lbl_Record = new TelsaRel.FENNERELLableX();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.btn_ThueTu = new TelsaRel.FENNERELButtonX();
            this.btn_Role = new TelsaRel.FENNERELButtonX();
            this.btn_Refesh = new TelsaRel.FENNERELButtonX();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.cbo_Diem = new C1.Win.C1List.C1Combo();
            this.btn_Barcode = new TelsaRel.FENNERELButtonX();
            this.btn_SendMail = new TelsaRel.FENNERELButtonX();
            this.btn_Save = new TelsaRel.FENNERELButtonX();
            this.btn_New = new TelsaRel.FENNERELButtonX();
            this.txt_Face = new TelsaRel.AZICTC1TextBox();
            this.txt_Zalo = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX9 = new TelsaRel.FENNERELLableX();
            this.txt_Email = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX8 = new TelsaRel.FENNERELLableX();
            this.txt_MK = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.txt_MoTa = new TelsaRel.AZICTC1TextBox();
            this.txt_DiaChi = new TelsaRel.AZICTC1TextBox();
            this.txt_SoCho = new TelsaRel.AZICTC1TextBox();
            this.txt_SoDu = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX11 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX12 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX6 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX10 = new TelsaRel.FENNERELLableX();
            this.txt_TenGoi = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX13 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.txt_ten = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.txt_DienThoai = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.cbo_Vai = new System.Windows.Forms.ComboBox();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelTabControl1 = new TelsaRel.FENNERELTabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_THPS = new TelsaRel.AZICTC1FlexGrid();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.tol_Export = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.z_PSTang = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.z_PSGiam = new DevComponents.DotNetBar.TextBoxItem();
            this.tab_PhatSinh = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_ChamSoc = new DevComponents.DotNetBar.TabItem(this.components);
            this.fennerelPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_NapTien)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filex_Users)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Diem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Face)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Zalo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoTa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoCho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenGoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DienThoai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fennerelTabControl1)).BeginInit();
            this.fennerelTabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_THPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel4
            // 
            this.fennerelPanel4.Controls.Add(this._flex_NapTien);
            this.fennerelPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.fennerelPanel4.Location = new System.Drawing.Point(678, 425);
            this.fennerelPanel4.Name = "fennerelPanel4";
            this.fennerelPanel4.Size = new System.Drawing.Size(330, 304);
            this.fennerelPanel4.TabIndex = 1;
            // 
            // _flex_NapTien
            // 
            this._flex_NapTien.AutoGenerateColumns = false;
            this._flex_NapTien.AutoResize = false;
            this._flex_NapTien.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._flex_NapTien.ColumnInfo = "5,1,0,0,0,85,Columns:0{Width:25;}\t";
            this._flex_NapTien.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_NapTien.ExtendLastCol = true;
            this._flex_NapTien.IsShowFormSearch = true;
            this._flex_NapTien.Location = new System.Drawing.Point(0, 0);
            this._flex_NapTien.Name = "_flex_NapTien";
            this._flex_NapTien.Rows.DefaultSize = 22;
            this._flex_NapTien.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex_NapTien.ShowCellLabels = true;
            this._flex_NapTien.ShowCursor = true;
            this._flex_NapTien.Size = new System.Drawing.Size(330, 304);
            this._flex_NapTien.StyleInfo = resources.GetString("_flex_NapTien.StyleInfo");
            this._flex_NapTien.TabIndex = 0;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this._filex_Users);
            this.fennerelPanel1.Controls.Add(this.fennerelPanel3);
            this.fennerelPanel1.Controls.Add(this.fennerelPanel2);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(1008, 425);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // _filex_Users
            // 
            this._filex_Users.AutoGenerateColumns = false;
            this._filex_Users.AutoResize = false;
            this._filex_Users.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._filex_Users.ColumnInfo = resources.GetString("_filex_Users.ColumnInfo");
            this._filex_Users.Dock = System.Windows.Forms.DockStyle.Fill;
            this._filex_Users.ExtendLastCol = true;
            this._filex_Users.IsShowFormSearch = true;
            this._filex_Users.Location = new System.Drawing.Point(0, 50);
            this._filex_Users.Name = "_filex_Users";
            this._filex_Users.Rows.DefaultSize = 22;
            this._filex_Users.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._filex_Users.ShowCellLabels = true;
            this._filex_Users.ShowCursor = true;
            this._filex_Users.Size = new System.Drawing.Size(678, 375);
            this._filex_Users.StyleInfo = resources.GetString("_filex_Users.StyleInfo");
            this._filex_Users.TabIndex = 1;
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this.lbl_Record);
            this.fennerelPanel3.Controls.Add(this.btn_Colse);
            this.fennerelPanel3.Controls.Add(this.btn_ThueTu);
            this.fennerelPanel3.Controls.Add(this.btn_Role);
            this.fennerelPanel3.Controls.Add(this.btn_Refesh);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel3.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(678, 50);
            this.fennerelPanel3.TabIndex = 0;
            // 
            // lbl_Record
            // 
            this.lbl_Record.AutoSize = true;
            this.lbl_Record.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_Record.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Record.Location = new System.Drawing.Point(584, 24);
            this.lbl_Record.Name = "lbl_Record";
            this.lbl_Record.Size = new System.Drawing.Size(72, 15);
            this.lbl_Record.TabIndex = 15;
            this.lbl_Record.Text = "fennerelLableX14";
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Colse.Image = ((System.Drawing.Image)(resources.GetObject("btn_Colse.Image")));
            this.btn_Colse.Location = new System.Drawing.Point(407, 3);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(86, 36);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_Colse.TabIndex = 3;
            this.btn_Colse.Text = "Đóng";
            // 
            // btn_ThueTu
            // 
            this.btn_ThueTu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ThueTu.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_ThueTu.Image = ((System.Drawing.Image)(resources.GetObject("btn_ThueTu.Image")));
            this.btn_ThueTu.Location = new System.Drawing.Point(236, 4);
            this.btn_ThueTu.Name = "btn_ThueTu";
            this.btn_ThueTu.Size = new System.Drawing.Size(86, 36);
            this.btn_ThueTu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_ThueTu.TabIndex = 3;
            this.btn_ThueTu.Text = "Thuê tủ";
            // 
            // btn_Role
            // 
            this.btn_Role.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Role.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Role.Image = ((System.Drawing.Image)(resources.GetObject("btn_Role.Image")));
            this.btn_Role.Location = new System.Drawing.Point(126, 3);
            this.btn_Role.Name = "btn_Role";
            this.btn_Role.Size = new System.Drawing.Size(86, 36);
            this.btn_Role.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_Role.TabIndex = 3;
            this.btn_Role.Text = "Phân quyền";
            // 
            // btn_Refesh
            // 
            this.btn_Refesh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Refesh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Refesh.Image = ((System.Drawing.Image)(resources.GetObject("btn_Refesh.Image")));
            this.btn_Refesh.Location = new System.Drawing.Point(13, 5);
            this.btn_Refesh.Name = "btn_Refesh";
            this.btn_Refesh.Size = new System.Drawing.Size(92, 34);
            this.btn_Refesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_Refesh.TabIndex = 14;
            this.btn_Refesh.Text = "[F5] Tươi";
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.cbo_Diem);
            this.fennerelPanel2.Controls.Add(this.btn_Barcode);
            this.fennerelPanel2.Controls.Add(this.btn_SendMail);
            this.fennerelPanel2.Controls.Add(this.btn_Save);
            this.fennerelPanel2.Controls.Add(this.btn_New);
            this.fennerelPanel2.Controls.Add(this.txt_Face);
            this.fennerelPanel2.Controls.Add(this.txt_Zalo);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX9);
            this.fennerelPanel2.Controls.Add(this.txt_Email);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX8);
            this.fennerelPanel2.Controls.Add(this.txt_MK);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX7);
            this.fennerelPanel2.Controls.Add(this.txt_MoTa);
            this.fennerelPanel2.Controls.Add(this.txt_DiaChi);
            this.fennerelPanel2.Controls.Add(this.txt_SoCho);
            this.fennerelPanel2.Controls.Add(this.txt_SoDu);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX11);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX12);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX6);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX10);
            this.fennerelPanel2.Controls.Add(this.txt_TenGoi);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX13);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX5);
            this.fennerelPanel2.Controls.Add(this.txt_ten);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX4);
            this.fennerelPanel2.Controls.Add(this.txt_DienThoai);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel2.Controls.Add(this.cbo_Vai);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.fennerelPanel2.Location = new System.Drawing.Point(678, 0);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(330, 425);
            this.fennerelPanel2.TabIndex = 0;
            // 
            // cbo_Diem
            // 
            this.cbo_Diem.AddItemSeparator = ';';
            this.cbo_Diem.AutoCompletion = true;
            this.cbo_Diem.AutoDropDown = true;
            this.cbo_Diem.Caption = "";
            this.cbo_Diem.CaptionHeight = 17;
            this.cbo_Diem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Diem.ColumnCaptionHeight = 17;
            this.cbo_Diem.ColumnFooterHeight = 17;
            this.cbo_Diem.ColumnHeaders = false;
            this.cbo_Diem.ContentHeight = 15;
            this.cbo_Diem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Diem.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.Automatic;
            this.cbo_Diem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Diem.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Diem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Diem.EditorHeight = 15;
            this.cbo_Diem.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Diem.Images"))));
            this.cbo_Diem.ItemHeight = 15;
            this.cbo_Diem.Location = new System.Drawing.Point(158, 83);
            this.cbo_Diem.MatchEntryTimeout = ((long)(2000));
            this.cbo_Diem.MaxDropDownItems = ((short)(11));
            this.cbo_Diem.MaxLength = 32767;
            this.cbo_Diem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Diem.Name = "cbo_Diem";
            this.cbo_Diem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Diem.Size = new System.Drawing.Size(150, 21);
            this.cbo_Diem.TabIndex = 6;
            this.cbo_Diem.Text = "c1Combo1";
            this.cbo_Diem.PropBag = resources.GetString("cbo_Diem.PropBag");
            // 
            // btn_Barcode
            // 
            this.btn_Barcode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Barcode.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Barcode.Image = ((System.Drawing.Image)(resources.GetObject("btn_Barcode.Image")));
            this.btn_Barcode.Location = new System.Drawing.Point(56, 393);
            this.btn_Barcode.Name = "btn_Barcode";
            this.btn_Barcode.Size = new System.Drawing.Size(194, 28);
            this.btn_Barcode.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_Barcode.TabIndex = 12;
            this.btn_Barcode.Text = "Tạo mã vạch cố định";
            // 
            // btn_SendMail
            // 
            this.btn_SendMail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SendMail.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_SendMail.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendMail.Image")));
            this.btn_SendMail.Location = new System.Drawing.Point(223, 359);
            this.btn_SendMail.Name = "btn_SendMail";
            this.btn_SendMail.Size = new System.Drawing.Size(92, 28);
            this.btn_SendMail.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_SendMail.TabIndex = 12;
            this.btn_SendMail.Text = "Send mail";
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.Location = new System.Drawing.Point(125, 359);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(92, 28);
            this.btn_Save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_Save.TabIndex = 12;
            this.btn_Save.Text = "[F3] Lưu";
            // 
            // btn_New
            // 
            this.btn_New.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_New.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_New.Image = ((System.Drawing.Image)(resources.GetObject("btn_New.Image")));
            this.btn_New.Location = new System.Drawing.Point(13, 359);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(92, 28);
            this.btn_New.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_New.TabIndex = 13;
            this.btn_New.Text = "[F4] Mới";
            // 
            // txt_Face
            // 
            this.txt_Face.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_Face.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_Face.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_Face.Location = new System.Drawing.Point(162, 219);
            this.txt_Face.Name = "txt_Face";
            this.txt_Face.Size = new System.Drawing.Size(146, 20);
            this.txt_Face.TabIndex = 9;
            this.txt_Face.Tag = null;
            // 
            // txt_Zalo
            // 
            this.txt_Zalo.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_Zalo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_Zalo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_Zalo.Location = new System.Drawing.Point(162, 174);
            this.txt_Zalo.Name = "txt_Zalo";
            this.txt_Zalo.Size = new System.Drawing.Size(146, 20);
            this.txt_Zalo.TabIndex = 8;
            this.txt_Zalo.Tag = null;
            // 
            // fennerelLableX9
            // 
            this.fennerelLableX9.AutoSize = true;
            this.fennerelLableX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX9.Location = new System.Drawing.Point(162, 197);
            this.fennerelLableX9.Name = "fennerelLableX9";
            this.fennerelLableX9.Size = new System.Drawing.Size(27, 15);
            this.fennerelLableX9.TabIndex = 0;
            this.fennerelLableX9.Text = "Face";
            // 
            // txt_Email
            // 
            this.txt_Email.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_Email.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_Email.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_Email.Location = new System.Drawing.Point(162, 131);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new System.Drawing.Size(146, 20);
            this.txt_Email.TabIndex = 7;
            this.txt_Email.Tag = null;
            // 
            // fennerelLableX8
            // 
            this.fennerelLableX8.AutoSize = true;
            this.fennerelLableX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX8.Location = new System.Drawing.Point(162, 152);
            this.fennerelLableX8.Name = "fennerelLableX8";
            this.fennerelLableX8.Size = new System.Drawing.Size(24, 15);
            this.fennerelLableX8.TabIndex = 0;
            this.fennerelLableX8.Text = "Zalo";
            // 
            // txt_MK
            // 
            this.txt_MK.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_MK.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_MK.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_MK.Location = new System.Drawing.Point(162, 36);
            this.txt_MK.Name = "txt_MK";
            this.txt_MK.PasswordChar = '●';
            this.txt_MK.Size = new System.Drawing.Size(146, 20);
            this.txt_MK.TabIndex = 5;
            this.txt_MK.Tag = null;
            this.txt_MK.UseSystemPasswordChar = true;
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Location = new System.Drawing.Point(162, 109);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(30, 15);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "Email";
            // 
            // txt_MoTa
            // 
            this.txt_MoTa.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_MoTa.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_MoTa.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_MoTa.Location = new System.Drawing.Point(16, 307);
            this.txt_MoTa.Name = "txt_MoTa";
            this.txt_MoTa.Size = new System.Drawing.Size(292, 20);
            this.txt_MoTa.TabIndex = 11;
            this.txt_MoTa.Tag = null;
            // 
            // txt_DiaChi
            // 
            this.txt_DiaChi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_DiaChi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_DiaChi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_DiaChi.Location = new System.Drawing.Point(16, 262);
            this.txt_DiaChi.Name = "txt_DiaChi";
            this.txt_DiaChi.Size = new System.Drawing.Size(292, 20);
            this.txt_DiaChi.TabIndex = 10;
            this.txt_DiaChi.Tag = null;
            // 
            // txt_SoCho
            // 
            this.txt_SoCho.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Decimal;
            this.txt_SoCho.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txt_SoCho.CustomFormat = "N0";
            this.txt_SoCho.DataType = typeof(decimal);
            this.txt_SoCho.DisplayFormat.CustomFormat = "N0";
            this.txt_SoCho.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_SoCho.EditFormat.CustomFormat = "N0";
            this.txt_SoCho.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_SoCho.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            this.txt_SoCho.Location = new System.Drawing.Point(56, 330);
            this.txt_SoCho.Name = "txt_SoCho";
            this.txt_SoCho.Size = new System.Drawing.Size(121, 20);
            this.txt_SoCho.TabIndex = 4;
            this.txt_SoCho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_SoCho.Tag = null;
            // 
            // txt_SoDu
            // 
            this.txt_SoDu.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Decimal;
            this.txt_SoDu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.txt_SoDu.CustomFormat = "N0";
            this.txt_SoDu.DataType = typeof(decimal);
            this.txt_SoDu.DisplayFormat.CustomFormat = "N0";
            this.txt_SoDu.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_SoDu.EditFormat.CustomFormat = "N0";
            this.txt_SoDu.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_SoDu.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            this.txt_SoDu.Location = new System.Drawing.Point(16, 219);
            this.txt_SoDu.Name = "txt_SoDu";
            this.txt_SoDu.Size = new System.Drawing.Size(121, 20);
            this.txt_SoDu.TabIndex = 4;
            this.txt_SoDu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_SoDu.Tag = null;
            // 
            // fennerelLableX11
            // 
            this.fennerelLableX11.AutoSize = true;
            this.fennerelLableX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX11.Location = new System.Drawing.Point(16, 285);
            this.fennerelLableX11.Name = "fennerelLableX11";
            this.fennerelLableX11.Size = new System.Drawing.Size(30, 15);
            this.fennerelLableX11.TabIndex = 0;
            this.fennerelLableX11.Text = "Mô tả";
            // 
            // fennerelLableX12
            // 
            this.fennerelLableX12.AutoSize = true;
            this.fennerelLableX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX12.Location = new System.Drawing.Point(158, 62);
            this.fennerelLableX12.Name = "fennerelLableX12";
            this.fennerelLableX12.Size = new System.Drawing.Size(28, 15);
            this.fennerelLableX12.TabIndex = 0;
            this.fennerelLableX12.Text = "Điểm";
            // 
            // fennerelLableX6
            // 
            this.fennerelLableX6.AutoSize = true;
            this.fennerelLableX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX6.Location = new System.Drawing.Point(162, 14);
            this.fennerelLableX6.Name = "fennerelLableX6";
            this.fennerelLableX6.Size = new System.Drawing.Size(48, 15);
            this.fennerelLableX6.TabIndex = 0;
            this.fennerelLableX6.Text = "Mật khẩu";
            // 
            // fennerelLableX10
            // 
            this.fennerelLableX10.AutoSize = true;
            this.fennerelLableX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX10.Location = new System.Drawing.Point(16, 240);
            this.fennerelLableX10.Name = "fennerelLableX10";
            this.fennerelLableX10.Size = new System.Drawing.Size(36, 15);
            this.fennerelLableX10.TabIndex = 0;
            this.fennerelLableX10.Text = "Địa chỉ";
            // 
            // txt_TenGoi
            // 
            this.txt_TenGoi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_TenGoi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_TenGoi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_TenGoi.Location = new System.Drawing.Point(16, 174);
            this.txt_TenGoi.Name = "txt_TenGoi";
            this.txt_TenGoi.Size = new System.Drawing.Size(121, 20);
            this.txt_TenGoi.TabIndex = 3;
            this.txt_TenGoi.Tag = null;
            // 
            // fennerelLableX13
            // 
            this.fennerelLableX13.AutoSize = true;
            this.fennerelLableX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX13.Location = new System.Drawing.Point(19, 333);
            this.fennerelLableX13.Name = "fennerelLableX13";
            this.fennerelLableX13.Size = new System.Drawing.Size(37, 15);
            this.fennerelLableX13.TabIndex = 0;
            this.fennerelLableX13.Text = "Số chờ";
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.AutoSize = true;
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Location = new System.Drawing.Point(16, 197);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(31, 15);
            this.fennerelLableX5.TabIndex = 0;
            this.fennerelLableX5.Text = "Số dư";
            // 
            // txt_ten
            // 
            this.txt_ten.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_ten.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_ten.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_ten.Location = new System.Drawing.Point(16, 131);
            this.txt_ten.Name = "txt_ten";
            this.txt_ten.Size = new System.Drawing.Size(121, 20);
            this.txt_ten.TabIndex = 2;
            this.txt_ten.Tag = null;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Location = new System.Drawing.Point(16, 152);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(42, 15);
            this.fennerelLableX4.TabIndex = 0;
            this.fennerelLableX4.Text = "Tên Gọi";
            // 
            // txt_DienThoai
            // 
            this.txt_DienThoai.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_DienThoai.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_DienThoai.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.Alignment) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CssClass) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Tag)));
            this.txt_DienThoai.Location = new System.Drawing.Point(16, 84);
            this.txt_DienThoai.Name = "txt_DienThoai";
            this.txt_DienThoai.Size = new System.Drawing.Size(121, 20);
            this.txt_DienThoai.TabIndex = 1;
            this.txt_DienThoai.Tag = null;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Location = new System.Drawing.Point(16, 109);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(21, 15);
            this.fennerelLableX3.TabIndex = 0;
            this.fennerelLableX3.Text = "Tên";
            // 
            // cbo_Vai
            // 
            this.cbo_Vai.FormattingEnabled = true;
            this.cbo_Vai.Items.AddRange(new object[] {
            "Users",
            "AdminTELVILIN",
            "Admin",
            "Nhân viên",
            "Đại lý",
            "Shipper",
            "Tài khoản bị khóa"});
            this.cbo_Vai.Location = new System.Drawing.Point(16, 35);
            this.cbo_Vai.Name = "cbo_Vai";
            this.cbo_Vai.Size = new System.Drawing.Size(121, 21);
            this.cbo_Vai.TabIndex = 0;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(16, 62);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(52, 15);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "Điện thoại";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(16, 13);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(34, 15);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Vai trò";
            // 
            // fennerelTabControl1
            // 
            this.fennerelTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.fennerelTabControl1.CanReorderTabs = true;
            this.fennerelTabControl1.Controls.Add(this.tabControlPanel1);
            this.fennerelTabControl1.Controls.Add(this.tabControlPanel2);
            this.fennerelTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fennerelTabControl1.Location = new System.Drawing.Point(0, 425);
            this.fennerelTabControl1.Name = "fennerelTabControl1";
            this.fennerelTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.fennerelTabControl1.SelectedTabIndex = 1;
            this.fennerelTabControl1.Size = new System.Drawing.Size(678, 304);
            this.fennerelTabControl1.TabIndex = 4;
            this.fennerelTabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.Multiline;
            this.fennerelTabControl1.Tabs.Add(this.tab_PhatSinh);
            this.fennerelTabControl1.Tabs.Add(this.tab_ChamSoc);
            this.fennerelTabControl1.Text = "fennerelTabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this._flex_THPS);
            this.tabControlPanel1.Controls.Add(this.bar1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(678, 278);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab_PhatSinh;
            // 
            // _flex_THPS
            // 
            this._flex_THPS.AutoGenerateColumns = false;
            this._flex_THPS.AutoResize = false;
            this._flex_THPS.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._flex_THPS.ColumnInfo = resources.GetString("_flex_THPS.ColumnInfo");
            this._flex_THPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_THPS.ExtendLastCol = true;
            this._flex_THPS.IsShowFormSearch = true;
            this._flex_THPS.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_THPS.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_THPS.Location = new System.Drawing.Point(1, 1);
            this._flex_THPS.Name = "_flex_THPS";
            this._flex_THPS.Rows.DefaultSize = 22;
            this._flex_THPS.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_THPS.ShowCellLabels = true;
            this._flex_THPS.ShowCursor = true;
            this._flex_THPS.Size = new System.Drawing.Size(676, 251);
            this._flex_THPS.StyleInfo = resources.GetString("_flex_THPS.StyleInfo");
            this._flex_THPS.TabIndex = 5;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tol_Export,
            this.labelItem1,
            this.z_PSTang,
            this.labelItem2,
            this.z_PSGiam});
            this.bar1.Location = new System.Drawing.Point(1, 252);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(676, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.bar1.TabIndex = 4;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // tol_Export
            // 
            this.tol_Export.Name = "tol_Export";
            this.tol_Export.Text = "Export";
            // 
            // labelItem1
            // 
            this.labelItem1.Image = ((System.Drawing.Image)(resources.GetObject("labelItem1.Image")));
            this.labelItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "=";
            // 
            // z_PSTang
            // 
            this.z_PSTang.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_PSTang.Name = "z_PSTang";
            this.z_PSTang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_PSTang.TextBoxWidth = 120;
            this.z_PSTang.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem2
            // 
            this.labelItem2.Image = ((System.Drawing.Image)(resources.GetObject("labelItem2.Image")));
            this.labelItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "=";
            // 
            // z_PSGiam
            // 
            this.z_PSGiam.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.z_PSGiam.Name = "z_PSGiam";
            this.z_PSGiam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_PSGiam.TextBoxWidth = 120;
            this.z_PSGiam.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // tab_PhatSinh
            // 
            this.tab_PhatSinh.AttachedControl = this.tabControlPanel1;
            this.tab_PhatSinh.Name = "tab_PhatSinh";
            this.tab_PhatSinh.Text = "Giao dịch phát sinh";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(678, 278);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab_ChamSoc;
            // 
            // tab_ChamSoc
            // 
            this.tab_ChamSoc.AttachedControl = this.tabControlPanel2;
            this.tab_ChamSoc.Name = "tab_ChamSoc";
            this.tab_ChamSoc.Text = "Chăm sóc khách hàng";
            // 
            // frm_User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.fennerelTabControl1);
            this.Controls.Add(this.fennerelPanel4);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_User";
            this.Text = "DM Users";
            this.fennerelPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_NapTien)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._filex_Users)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            this.fennerelPanel3.PerformLayout();
            this.fennerelPanel2.ResumeLayout(false);
            this.fennerelPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Diem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Face)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Zalo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoTa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoCho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenGoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DienThoai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fennerelTabControl1)).EndInit();
            this.fennerelTabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_THPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private TelsaRel.AZICTC1TextBox txt_Face;
        private TelsaRel.AZICTC1TextBox txt_Zalo;
        private TelsaRel.FENNERELLableX fennerelLableX9;
        private TelsaRel.AZICTC1TextBox txt_Email;
        private TelsaRel.FENNERELLableX fennerelLableX8;
        /// <summary>
        /// Password entry; it is read only by Save and cleared only by the New reset.
        /// </summary>
        private TelsaRel.AZICTC1TextBox txt_MK;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.AZICTC1TextBox txt_MoTa;
        private TelsaRel.AZICTC1TextBox txt_DiaChi;
        private TelsaRel.AZICTC1TextBox txt_SoDu;
        private TelsaRel.FENNERELLableX fennerelLableX11;
        private TelsaRel.FENNERELLableX fennerelLableX6;
        private TelsaRel.FENNERELLableX fennerelLableX10;
        private TelsaRel.AZICTC1TextBox txt_TenGoi;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.AZICTC1TextBox txt_ten;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.AZICTC1TextBox txt_DienThoai;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        /// <summary>
        /// Its position holds the stored RoleName; seven items give indexes 0 to 6.
        /// </summary>
        private System.Windows.Forms.ComboBox cbo_Vai;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELButtonX btn_Refesh;
        private TelsaRel.FENNERELButtonX btn_Save;
        private TelsaRel.FENNERELButtonX btn_New;
        private TelsaRel.FENNERELLableX fennerelLableX12;
        /// <summary>
        /// User list; each row's PK_ID drives the panel, and its added Chon column drives the mail
        /// list.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _filex_Users;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.FENNERELPanel fennerelPanel4;
        /// <summary>
        /// Only ever cleared in this form, in the New reset.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_NapTien;
        /// <summary>
        /// Item 0 is the placeholder, which Save treats as no point.
        /// </summary>
        private C1.Win.C1List.C1Combo cbo_Diem;
        private TelsaRel.FENNERELButtonX btn_Role;
        private TelsaRel.FENNERELButtonX btn_Barcode;
        private TelsaRel.FENNERELButtonX btn_Colse;
        private TelsaRel.AZICTC1TextBox txt_SoCho;
        private TelsaRel.FENNERELLableX fennerelLableX13;
        private TelsaRel.FENNERELButtonX btn_SendMail;
        private TelsaRel.FENNERELLableX lbl_Record;
        private TelsaRel.FENNERELButtonX btn_ThueTu;
        private TelsaRel.FENNERELTabControl fennerelTabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_ChamSoc;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        /// <summary>
        /// Per-user transactions; its last row is the blank entry row that AfterEdit saves once an
        /// amount is non-zero.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_THPS;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        /// <summary>
        /// Total of PSTang, refreshed after loading and on every data refresh.
        /// </summary>
        private DevComponents.DotNetBar.TextBoxItem z_PSTang;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem z_PSGiam;
        private DevComponents.DotNetBar.TabItem tab_PhatSinh;
        private DevComponents.DotNetBar.ButtonItem tol_Export;
        #endregion
    }
}
