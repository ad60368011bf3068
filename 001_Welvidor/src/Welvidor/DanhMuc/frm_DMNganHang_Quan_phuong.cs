/*
 * Maintains a two-level list of records in one table, filtered by the type chosen in the toolbar
 * combo box, whose selected index is used directly as the LoaiID value. Choosing a type loads the
 * top-level rows (null parent) into the left grid, and moving the selection there loads that row's
 * children into the right grid through the shared FK_ID value. Edits in either grid are saved row
 * by row through one stored procedure once STT, Ma and NoiDung are filled in. Each load and each
 * successful insert appends a blank row for the next entry, and pressing Delete removes saved rows
 * after confirmation.
 */
using TALVONIADataService.DataEngine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Welvidor.DanhMuc
{
    public class frm_DMNganHang_Quan_phuong : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Both grids read from and write to this one table; parent and child rows differ only in
        /// whether FK_ParentID is set.
        /// </summary>
        public const string table_name = "T_Module";
        public const string SP_name = "Edit_Module";
        /// <summary>
        /// Column names shared by the SELECT text, the grid row indexers and the entity passed to
        /// the stored procedure, so they must match the table's columns.
        /// </summary>
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string Ma = "Ma";
            public const string NoiDung = "NoiDung";
            public const string STT = "STT";
            public const string FK_ParentID = "FK_ParentID";
            public const string LoaiID = "LoaiID";
        }
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ComboBoxItem cbo_KieuDT;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private TelsaRel.AZICTC1FlexGrid _flex_M;
        private TelsaRel.AZICTC1FlexGrid _flex_CT;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// set_vent runs after InitializeComponent because it subscribes to controls that only
        /// exist once the designer code has created them.
        /// </summary>
        public frm_DMNganHang_Quan_phuong()
        {
            InitializeComponent();
            set_vent();
        }

        private void set_vent()
        {
            this.Load += new EventHandler(frm_DMNganHang_Quan_phuong_Load);
            this.cbo_KieuDT.SelectedIndexChanged += new EventHandler(cbo_KieuDT_SelectedIndexChanged);
            this._flex_CT.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flex_CT_AfterEdit);
            this._flex_CT.KeyUp += new KeyEventHandler(_flex_CT_KeyUp);
            this._flex_M.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flex_M_AfterEdit);
            this._flex_M.KeyUp += new KeyEventHandler(_flex_M_KeyUp);
            this._flex_M.RowColChange += new EventHandler(_flex_M_RowColChange);
        }


        private void cbo_KieuDT_SelectedIndexChanged(object sender, EventArgs e)
        {
            load_data_2_flex();
        }

        private void frm_DMNganHang_Quan_phuong_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, which performs the first load with
            // LoaiID '0'.
            this.cbo_KieuDT.SelectedIndex = 0;
        }

        private void load_data_2_flex()
        {
            // DataSource is null before the first load, so the cast gives null and Clear throws;
            // the empty catch ignores that case.
            try
            {
                ((DataTable)_flex_M.DataSource).Clear();
            }
            catch
            {

            }
            if (cbo_KieuDT.SelectedIndex == -1) return;
            // The filter on LoaiID uses the combo index as text, e.g. the third item gives
            // LoaiID='2'.
            string sql = "select * from " + table_name + " where " + Field.FK_ParentID + " is null and LoaiID='" + cbo_KieuDT.SelectedIndex.ToString() + "' order by STT";
            DataSet ds = IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(sql);
            if (ds == null || ds.Tables.Count == 0) return;
            this._flex_M.DataSource = ds.Tables[0];
            // A blank row is appended after loading so the user can type a new parent record
            // straight away.
            AddNewRecord(_flex_M);
        }

        private void load_data_2_flex_CT()
        {
            // With no selected parent the child grid is left as cleared by the row-change handler.
            if (string.IsNullOrEmpty(FK_ID)) return;
            string sql = "select * from " + table_name + " where " + Field.FK_ParentID + " ='" + FK_ID.Replace("'", "''") + "' and LoaiID='" + cbo_KieuDT.SelectedIndex.ToString() + "' order by STT";


            DataSet ds = IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(sql);
            if (ds == null || ds.Tables.Count == 0) return;
            this._flex_CT.DataSource = ds.Tables[0];
            AddNewRecord(_flex_CT);
        }

        private void _flex_CT_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Delete key acts here; other keys pass through without effect.
            if (e.KeyCode != Keys.Delete) return;
            if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu lựa chọn không?", "Xóa Moldel Con", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            foreach (C1.Win.C1FlexGrid.Row row in _flex_CT.Rows.Selected)
            {
                // Rows whose PK_ID is shorter than 12 characters have never been saved (the blank
                // entry row has an empty key), so there is nothing to delete in the table.
                if (row[Field.PK_ID].ToString().Length < 12) continue;
                // A row leaves the grid only when DELETE_BYID returns 100; any other result keeps
                // it visible.
                if (DELETE_BYID(row[Field.PK_ID].ToString(), 8) != 100) continue;
                this._flex_CT.Rows.Remove(row);
            }
        }

        private void _flex_CT_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // A child row cannot be saved without a parent key, so the edit is cancelled.
            if (string.IsNullOrEmpty(FK_ID))
            {
                e.Cancel = true;
                return;
            }
            C1.Win.C1FlexGrid.Row nRow = _flex_CT.Rows[e.Row];
            // Nothing is saved until STT, Ma and NoiDung all have values; Ma and NoiDung are
            // trimmed for this check, STT is not.
            if (nRow[Field.STT].ToString().Length == 0 || nRow[Field.Ma].ToString().Trim().Length == 0 || nRow[Field.NoiDung].ToString().Trim().Length == 0) return;
            DataEntity myEntity = new DataEntity();
            #region Gan gia tri
            myEntity.Add(new Entity(Field.NoiDung, DbType.String, nRow[Field.NoiDung].ToString()));
            myEntity.Add(new Entity(Field.Ma, DbType.String, nRow[Field.Ma].ToString()));
            myEntity.Add(new Entity(Field.PK_ID, DbType.String, nRow[Field.PK_ID].ToString()));
            myEntity.Add(new Entity(Field.STT, DbType.String, nRow[Field.STT].ToString()));
            // The child's parent is the PK_ID of the row selected in the left grid, not anything
            // stored in the child row.
            myEntity.Add(new Entity(Field.FK_ParentID, DbType.String, FK_ID));
            myEntity.Add(new Entity(Field.LoaiID, DbType.Int32, cbo_KieuDT.SelectedIndex));
            #endregion
            // An unsaved row gets a fresh GUID string (36 characters), which also makes it pass
            // the 12-character checks once saved.
            if (nRow[Field.PK_ID].ToString().Length < 12) myEntity[Field.PK_ID].EntityValue = Guid.NewGuid().ToString();
            // The new key is written back to the grid row only after a result of 100, so a failed
            // insert leaves the row unsaved and a later edit will try again with another GUID.
            if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(myEntity, SP_name) == 100)
                if (nRow[Field.PK_ID].ToString().Length < 12)
                {
                    nRow[Field.PK_ID] = myEntity[Field.PK_ID].EntityValue;
                    // Adding a row only after a first save keeps exactly one blank entry row at
                    // the bottom.
                    AddNewRecord(_flex_CT);
                }
        }

        private void _flex_M_RowColChange(object sender, EventArgs e)
        {
            // Clearing first means the child grid is empty whenever the new parent has no key or
            // loading fails.
            try
            {
                ((DataTable)_flex_CT.DataSource).Clear();
            }
            catch
            {
            }
            try
            {
                FK_ID = string.Empty;
                // RowSel can point outside the rows or to a row with a null key; the catch turns
                // any such failure into an empty FK_ID.
                FK_ID = this._flex_M.Rows[this._flex_M.RowSel][Field.PK_ID].ToString();
            }
            catch
            {
                FK_ID = string.Empty;
            }
            load_data_2_flex_CT();
        }

        private void _flex_M_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu lựa chọn không?", "Xóa Moldel cha", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            foreach (C1.Win.C1FlexGrid.Row row in _flex_M.Rows.Selected)
            {
                if (row[Field.PK_ID].ToString().Length < 12) continue;
                if (DELETE_BYID(row[Field.PK_ID].ToString(), 7) != 100) continue;
                this._flex_M.Rows.Remove(row);
            }
        }

        private void _flex_M_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // A parent row needs a type, because the combo index is stored as its LoaiID.
            if (cbo_KieuDT.SelectedIndex == -1)
            {
                e.Cancel = true;
                return;
            }
            C1.Win.C1FlexGrid.Row nRow = _flex_M.Rows[e.Row];
            if (nRow[Field.STT].ToString().Length == 0 || nRow[Field.Ma].ToString().Trim().Length == 0 || nRow[Field.NoiDung].ToString().Trim().Length == 0) return;
            DataEntity myEntity = new DataEntity();
            #region Gan gia tri
            myEntity.Add(new Entity(Field.NoiDung, DbType.String, nRow[Field.NoiDung].ToString()));
            myEntity.Add(new Entity(Field.Ma, DbType.String, nRow[Field.Ma].ToString()));
            myEntity.Add(new Entity(Field.PK_ID, DbType.String, nRow[Field.PK_ID].ToString()));
            myEntity.Add(new Entity(Field.STT, DbType.String, nRow[Field.STT].ToString()));
            // Top-level rows are stored with a database null parent, matching the "is null" filter
            // used when loading.
            myEntity.Add(new Entity(Field.FK_ParentID, DbType.String, DBNull.Value));
            myEntity.Add(new Entity(Field.LoaiID, DbType.Int32, cbo_KieuDT.SelectedIndex));
            #endregion
            if (nRow[Field.PK_ID].ToString().Length < 12) myEntity[Field.PK_ID].EntityValue = Guid.NewGuid().ToString();
            IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(myEntity, SP_name);
            if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(myEntity, SP_name) == 100)
                if (nRow[Field.PK_ID].ToString().Length < 12)
                {
                    nRow[Field.PK_ID] = myEntity[Field.PK_ID].EntityValue;
                    AddNewRecord(_flex_M);
                }
        }

        /// <summary>
        /// Appends one row to the DataTable bound to the given grid, which must already have a
        /// DataTable as DataSource, or the cast or NewRow call throws.
        /// </summary>
        private void AddNewRecord(TelsaRel.AZICTC1FlexGrid i_grip)
        {
            DataRow dtRow = ((DataTable)i_grip.DataSource).NewRow();
            // STT defaults to the grid's row count before adding, e.g. a grid reporting 5 rows
            // gives the new row STT 5.
            dtRow[Field.STT] = i_grip.Rows.Count;
            ((DataTable)i_grip.DataSource).Rows.Add(dtRow);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only set when the designer adds container-owned components; otherwise
            // it stays null and is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DMNganHang_Quan_phuong));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.cbo_KieuDT = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this._flex_M = new TelsaRel.AZICTC1FlexGrid();
            this._flex_CT = new TelsaRel.AZICTC1FlexGrid();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_M)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_CT)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.cbo_KieuDT});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1008, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Kiểu ĐT: ";
            // 
            // cbo_KieuDT
            // 
            this.cbo_KieuDT.ComboWidth = 120;
            this.cbo_KieuDT.DropDownHeight = 106;
            this.cbo_KieuDT.ItemHeight = 17;
            this.cbo_KieuDT.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.cbo_KieuDT.Name = "cbo_KieuDT";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Module";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Quận, phường";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Ngân hàng - CN";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Mệnh giá";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "4: Hình ảnh trang chủ phần mềm điều khiển";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "5. Tìm hiểu";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "6. Quảng cáo App";
            // 
            // _flex_M
            // 
            this._flex_M.AutoGenerateColumns = false;
            this._flex_M.AutoResize = false;
            this._flex_M.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_M.ColumnInfo = resources.GetString("_flex_M.ColumnInfo");
            this._flex_M.Dock = System.Windows.Forms.DockStyle.Left;
            this._flex_M.ExtendLastCol = true;
            this._flex_M.IsShowFormSearch = true;
            this._flex_M.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_M.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_M.Location = new System.Drawing.Point(0, 28);
            this._flex_M.Name = "_flex_M";
            this._flex_M.Rows.DefaultSize = 22;
            this._flex_M.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_M.ShowCellLabels = true;
            this._flex_M.ShowCursor = true;
            this._flex_M.Size = new System.Drawing.Size(430, 701);
            this._flex_M.StyleInfo = resources.GetString("_flex_M.StyleInfo");
            this._flex_M.TabIndex = 1;
            // 
            // _flex_CT
            // 
            this._flex_CT.AutoGenerateColumns = false;
            this._flex_CT.AutoResize = false;
            this._flex_CT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_CT.ColumnInfo = resources.GetString("_flex_CT.ColumnInfo");
            this._flex_CT.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_CT.ExtendLastCol = true;
            this._flex_CT.IsShowFormSearch = true;
            this._flex_CT.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_CT.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_CT.Location = new System.Drawing.Point(430, 28);
            this._flex_CT.Name = "_flex_CT";
            this._flex_CT.Rows.DefaultSize = 22;
            this._flex_CT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_CT.ShowCellLabels = true;
            this._flex_CT.ShowCursor = true;
            this._flex_CT.Size = new System.Drawing.Size(578, 701);
            this._flex_CT.StyleInfo = resources.GetString("_flex_CT.StyleInfo");
            this._flex_CT.TabIndex = 4;
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "7. Version";
            // 
            // frm_DMNganHang_Quan_phuong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this._flex_CT);
            this.Controls.Add(this._flex_M);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Name = "frm_DMNganHang_Quan_phuong";
            this.Text = "DM đối tượng";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_M)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_CT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
