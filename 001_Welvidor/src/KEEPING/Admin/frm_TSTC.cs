/*
 * Edits the records whose LoaiID is 0 in a grid. On load, one query result fills both the grid and
 * the navigator, and a blank row with the next ID is appended for new entries. Each finished cell
 * edit saves that row through TSTCmd.AddNew. Pressing Delete removes the selected record from the
 * store and then from the grid, after the user confirms. The grid's DataTable is the shared state
 * that AddRecord and both handlers read or change.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using DevComponents.DotNetBar;
using IDE_Web.AppCode;
using TALVONIA.KEEP.ETL.DMS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static IDE_Web.AppCode.CmdKEEPS;

namespace KEEPING.Admin
{
    public class frm_TSTC : dalsaTec.Base.frm_Talmevia
    {
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txt_Saer;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private C1.Win.C1Input.C1DbNavigator c1DbNavigator1;
        private System.ComponentModel.IContainer components = null;

        public frm_TSTC()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because _flex must already exist.
            set_event();
        }

        private void set_event()
        {
            this.Load += new System.EventHandler(this.frm_Groups_Load);
            this._flex.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this._flex_AfterEdit);
            this._flex.KeyUp += new KeyEventHandler(this._flex_KeyUp);
        }

        private void _flex_KeyUp(object sender, KeyEventArgs e)
        {
            // Nothing happens unless the key is Delete and the grid has more than one row.
            if (this._flex.Rows.Count == 1 || e.KeyCode != Keys.Delete) return;
            if (MessageBoxEx.Show("Bạn có muốn xóa Nhóm lựa chọn không?", "Xóa dữ liệu", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            // The record is deleted by its PK_ID before the grid row goes, so the selected row is
            // read while it still exists.
            TSTCmd.DeleteByID(this._flex.Rows[this._flex.RowSel]["PK_ID"].ToString());
            this._flex.Rows.Remove(this._flex.Rows[this._flex.RowSel]);
        }

        private void _flex_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            C1.Win.C1FlexGrid.Row r = _flex.Rows[e.Row];
            // Rows with an empty PK_ID, Ten1 or DienThoai are not saved, so the appended blank row
            // stays unsaved until both names and phone are filled.
            if (r["PK_ID"].ToString().Length == 0 || r["Ten1"].ToString().Trim().Length == 0 || r["DienThoai"].ToString().Trim().Length == 0) return;
            ETL_TSTC tn = new ETL_TSTC();
            if (r["PK_ID"].ToString().Length > 0)
                tn.Data = TSTCmd.GetByID(r["PK_ID"].ToString(), null);
            // When the lookup finds no stored record, a fresh object takes the row's values
            // instead.
            if (tn.Data == null) tn = new ETL_TSTC();
            // PK_ID is known to be non-empty here because of the check above.
            tn.PK_ID = Convert.ToInt32(r["PK_ID"]);
            tn.DienThoai = r["DienThoai"].ToString();
            tn.Email = r["Email"].ToString();
            tn.Face = r["Face"].ToString();
            tn.Ten1 = r["Ten1"].ToString();
            tn.Ten2 = r["Ten2"].ToString();
            tn.Zalo = r["Zalo"].ToString();
            tn.LoaiID = 0;
            TSTCmd.AddNew(tn.Data);
        }

        private void frm_Groups_Load(object sender, EventArgs e)
        {
            load_data_2_flex();
        }

        private void load_data_2_flex()
        {
            string qry = " and LoaiID='0' order by PK_ID";
            DataSet ds = TSTCmd.GetListDataSet(qry, null);
            // With no table, the grid stays unbound and AddRecord is not reached, since it casts
            // the grid's DataSource to a table.
            if (ds == null || ds.Tables.Count == 0) return;
            _flex.DataSource = ds.Tables[0];
            c1DbNavigator1.DataSource = ds.Tables[0];
            c1DbNavigator1.DataMember = "PK_ID";
            AddRecord();
        }

        private void AddRecord()
        {
            System.Data.DataRow row = ((System.Data.DataTable)this._flex.DataSource).NewRow();
            foreach (DataColumn col in ((System.Data.DataTable)this._flex.DataSource).Columns)
            {
                // Only non-string columns are set to 0; string columns keep their defaults.
                if (col.DataType == typeof(string)) continue;
                row[col.ColumnName] = 0;
            }
            // The new ID follows the highest ID among the loaded records.
            int maxId = 0;
            foreach (System.Data.DataRow dr in ((System.Data.DataTable)this._flex.DataSource).Rows)
            {
                if (dr.RowState == DataRowState.Deleted || dr["PK_ID"] == DBNull.Value) continue;
                maxId = Math.Max(maxId, Convert.ToInt32(dr["PK_ID"]));
            }
            // Loaded IDs 3, 7 and 5 give the new row 8; an empty table gives 1.
            row["PK_ID"] = maxId + 1;
            ((System.Data.DataTable)this._flex.DataSource).Rows.Add(row);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_TSTC));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.c1DbNavigator1 = new C1.Win.C1Input.C1DbNavigator();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txt_Saer = new DevComponents.DotNetBar.TextBoxItem();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.c1DbNavigator1);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.txt_Saer});
            this.bar1.Location = new System.Drawing.Point(0, 705);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1008, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // c1DbNavigator1
            // 
            this.c1DbNavigator1.ColorWhenHover = false;
            this.c1DbNavigator1.Dock = System.Windows.Forms.DockStyle.Right;
            this.c1DbNavigator1.Location = new System.Drawing.Point(771, 0);
            this.c1DbNavigator1.Name = "c1DbNavigator1";
            this.c1DbNavigator1.Size = new System.Drawing.Size(234, 22);
            this.c1DbNavigator1.TabIndex = 2;
            this.c1DbNavigator1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Tìm kiếm";
            // 
            // txt_Saer
            // 
            this.txt_Saer.Name = "txt_Saer";
            this.txt_Saer.TextBoxWidth = 250;
            this.txt_Saer.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // _flex
            // 
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.ExtendLastCol = true;
            this._flex.IsShowFormSearch = true;
            this._flex.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex.Location = new System.Drawing.Point(0, 0);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 22;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(1008, 705);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 1;
            // 
            // frm_TSTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Name = "frm_TSTC";
            this.Text = "Thông số TC";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
