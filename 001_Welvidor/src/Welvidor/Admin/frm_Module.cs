/*
 * Edits a two-level module tree and one user's module assignments. The left grid lists top-level
 * T_Module rows, and the right grid lists the children of the selected parent, with an added Chon
 * checkbox column. Choosing a parent row stores its key in FK_ID and reloads the child grid. Each
 * grid sends a row to Edit_Module after an edit once STT, Ma and NoiDung are filled, and deletes
 * selected rows on the Delete key after confirmation. The user is identified by PK_ID, which must
 * be set before the child grid loads for Chon to show existing links and for Save to write them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using TALVONIADataService.DataEngine;
using IDE_Web.AppCode;
using TelsaRel;
namespace Welvidor.Admin
{
    public partial class frm_Module : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// T_Module holds both parent and child modules; parents have a null FK_ParentID, and both
        /// grids read only rows with LoaiID 0.
        /// </summary>
        public const string table_name = "T_Module";
        public const string SP_name = "Edit_Module";

        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string Ma = "Ma";
            public const string NoiDung = "NoiDung";
            public const string STT = "STT";
            public const string FK_ParentID = "FK_ParentID";
            public const string LoaiID = "LoaiID";

        }

        /// <summary>
        /// Links a user to a module. Save deletes and reinserts these rows for LoaiID 0 only.
        /// </summary>
        public class ModuleUser
        {
            public const string table_name = "T_ModuleUser";
            public const string SP_name = "Edit_ModuleUser";

            public class Field
            {
                public const string PK_ID = "PK_ID";
                public const string FK_UserID = "FK_UserID";
                public const string FK_ModuleID = "FK_ModuleID";
                public const string LoaiID = "LoaiID";
                public const string Notes = "Notes";
            }
        }

        public frm_Module()
        {
            InitializeComponent();
            set_event();
        }

        /// <summary>
        /// Wires every control event in one place, called once from the constructor after
        /// InitializeComponent has created the grids and buttons.
        /// </summary>
        private void set_event()
        {
            this.Load += new EventHandler(frm_Module_Load);
            this._flex_M.AfterEdit += new RowColEventHandler(_flex_M_AfterEdit);
            this._flex_M.KeyUp += new KeyEventHandler(_flex_M_KeyUp);
            this._flex_M.RowColChange += new EventHandler(_flex_M_RowColChange);
            this._flex_CT.AfterEdit += new RowColEventHandler(_flex_CT_AfterEdit);
            this._flex_CT.KeyUp += new KeyEventHandler(_flex_CT_KeyUp);
            this.btn_Colse.Click += new EventHandler(btn_Colse_Click);
            this.btn_Save.Click += new EventHandler(btn_Save_Click);
        }


        #region Event Control

        private void frm_Module_Load(object sender, EventArgs e)
        {
            load_data_2_flex();
        }

        #region _flex_M
        /// <summary>
        /// Clears the child grid before loading so it never shows the previous parent's children.
        /// The catch covers a grid whose DataSource is not yet a DataTable.
        /// </summary>
        private void _flex_M_RowColChange(object sender, EventArgs e)
        {
            try
            {
                ((DataTable)_flex_CT.DataSource).Clear();
            }
            catch
            { }

            // If the selection cannot be read, FK_ID ends up empty, and load_data_2_flex_CT then
            // returns early, leaving the cleared child grid empty.
            try
            {
                FK_ID = string.Empty;
                FK_ID = _flex_M.Rows[_flex_M.RowSel][Field.PK_ID].ToString();
            }
            catch { FK_ID = string.Empty; }
            load_data_2_flex_CT();
        }

        private void _flex_M_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            if (
                MessageBoxEx.Show("Bạn có muốn xóa dữ liệu lựa chọn không?", "Xóa Moldel cha",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            // A key shorter than 12 characters marks a row never saved, so it is skipped. A row
            // leaves the grid only when DELETE_BYID returns 100; other results keep it visible.
            foreach (Row row in _flex_M.Rows.Selected)
            {
                if (row[Field.PK_ID].ToString().Length < 12) continue;
                if (DELETE_BYID(row[Field.PK_ID].ToString(), 7) != 100)
                    continue;
                _flex_M.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Saves a parent row as soon as it is complete. Partially filled rows return silently, and
        /// a later edit triggers the save once all three fields have text.
        /// </summary>
        private void _flex_M_AfterEdit(object sender, RowColEventArgs e)
        {
            #region Checking Empty
            Row row = _flex_M.Rows[e.Row];
            if (row[Field.STT].ToString().Length == 0) return;
            if (row[Field.Ma].ToString().Trim().Length == 0) return;
            if (row[Field.NoiDung].ToString().Trim().Length == 0) return;
            #endregion

            #region Creating CmdObject
            DataEntity ent = new DataEntity();
            ent.Add(new Entity(Field.NoiDung, DbType.String, row[Field.NoiDung].ToString()));
            ent.Add(new Entity(Field.Ma, DbType.String, row[Field.Ma].ToString()));
            ent.Add(new Entity(Field.PK_ID, DbType.String, row[Field.PK_ID].ToString()));
            ent.Add(new Entity(Field.STT, DbType.String, row[Field.STT].ToString()));
            // Parent modules are stored with a null FK_ParentID, which is how load_data_2_flex
            // finds them.
            ent.Add(new Entity(Field.FK_ParentID, DbType.String, DBNull.Value)); // Parent MD
            ent.Add(new Entity(Field.LoaiID, DbType.Int32, 0)); // Parent MD 
            #endregion
            // A new row's empty key (length 0) gets a 36-character Guid string, written into both
            // the grid row and the entity by the chained assignment. Later edits of that row then
            // send the same key instead of a fresh one.
            if (row[Field.PK_ID].ToString().Length < 12)
                row[Field.PK_ID] = ent[Field.PK_ID].EntityValue = Guid.NewGuid().ToString();
            CmdKEEPS.ObjCmd.ExecuteObj(ent, SP_name);
        }


        #endregion
        #region _flex_CT

        private void _flex_CT_AfterEdit(object sender, RowColEventArgs e)
        {
            // With no parent selected, the edit is cancelled so a child can never be saved without
            // a parent key.
            if (string.IsNullOrEmpty(FK_ID))
            {
                e.Cancel = true;
                return;
            }
            #region Checking Empty
            Row row = _flex_CT.Rows[e.Row];
            if (row[Field.STT].ToString().Length == 0) return;
            if (row[Field.Ma].ToString().Trim().Length == 0) return;
            if (row[Field.NoiDung].ToString().Trim().Length == 0) return;
            #endregion

            #region Creating CmdObject
            DataEntity ent = new DataEntity();
            ent.Add(new Entity(Field.NoiDung, DbType.String, row[Field.NoiDung].ToString()));
            ent.Add(new Entity(Field.Ma, DbType.String, row[Field.Ma].ToString()));
            ent.Add(new Entity(Field.PK_ID, DbType.String, row[Field.PK_ID].ToString()));
            ent.Add(new Entity(Field.STT, DbType.String, row[Field.STT].ToString()));
            // Links the child to the parent row whose key was captured in _flex_M_RowColChange.
            ent.Add(new Entity("FK_ParentID", DbType.String, FK_ID));
            ent.Add(new Entity(Field.LoaiID, DbType.Int32, 0));
            #endregion
            if (row[Field.PK_ID].ToString().Length < 12)
                row[Field.PK_ID] = ent[Field.PK_ID].EntityValue = Guid.NewGuid().ToString();
            CmdKEEPS.ObjCmd.ExecuteObj(ent, SP_name);
        }

        private void _flex_CT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            if (
                MessageBoxEx.Show("Bạn có muốn xóa dữ liệu lựa chọn không?", "Xóa Moldel Con",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            // Same delete flow as the parent grid, but with 8 passed to DELETE_BYID and the child
            // grid's selection.
            foreach (Row row in _flex_CT.Rows.Selected)
            {
                if (row[Field.PK_ID].ToString().Length < 12) continue;
                if (DELETE_BYID(row[Field.PK_ID].ToString(), 8) != 100)
                    continue;
                _flex_CT.Rows.Remove(row);
            }
        }

        #endregion

        private void btn_Colse_Click(object sender, EventArgs e)
        {
            // Disposes the form directly rather than calling Close.
            this.Dispose();
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Nothing is saved without a user key, or when the child grid holds only its fixed
            // header row.
            if (string.IsNullOrEmpty(PK_ID)) return ;
            if (_flex_CT.Rows.Count == 1) return;
            #region Creating CmdObject
            // One entity is reused for every row. Only PK_ID and FK_ModuleID change per iteration;
            // the user key and LoaiID 0 stay fixed.
            DataEntity ent = new DataEntity();
            ent.Add(new Entity(ModuleUser.Field.PK_ID, DbType.String, DBNull.Value));
            ent.Add(new Entity(ModuleUser.Field.FK_ModuleID, DbType.String, DBNull.Value));
            ent.Add(new Entity(ModuleUser.Field.FK_UserID, DbType.String, PK_ID));
            ent.Add(new Entity(ModuleUser.Field.LoaiID, DbType.Int32, 0));
            ent.Add(new Entity(ModuleUser.Field.Notes, DbType.String, DBNull.Value));
            #endregion
            // Starts at 1 to skip the fixed header row at index 0.
            for (int i = 1; i < _flex_CT.Rows.Count; i++)
            {
                try
                {
                    if (_flex_CT.Rows[i][Field.PK_ID].ToString().Length < 12) continue;
                    
                    #region Raw REMOVE MODELUSER 
                    // Removes any existing link for this user and child module first, so unchecked
                    // rows end up unlinked and checked rows are not duplicated. Single quotes are
                    // doubled to keep each value inside its SQL string literal.
                    string cmd = " delete from " + ModuleUser.table_name + " where " + ModuleUser.Field.FK_UserID + "='" + PK_ID.Replace("'", "''") + "' and " + ModuleUser.Field.FK_ModuleID + "='" + _flex_CT.Rows[i][Field.PK_ID].ToString().Replace("'", "''") + "' and " + ModuleUser.Field.LoaiID + "=0";
                    CmdKEEPS.ObjCmd.ExecuteObj(cmd);
                    #endregion

                    // A Chon cell still DBNull (never set, which happens when the user had no
                    // links) gives an empty string and is treated as unchecked.
                    if (_flex_CT.Rows[i]["Chon"].ToString().Length == 0 || !Convert.ToBoolean(_flex_CT.Rows[i]["Chon"])) continue;

                    #region Set Value
                    ent[ModuleUser.Field.PK_ID].EntityValue = Guid.NewGuid().ToString();
                    ent[ModuleUser.Field.FK_ModuleID].EntityValue = _flex_CT.Rows[i][Field.PK_ID].ToString();
                    #endregion

                    #region Save to DataBase
                    // The empty catch lets a failure on one row leave the remaining rows still
                    // processed.
                    CmdKEEPS.ObjCmd.ExecuteObj(ent, ModuleUser.SP_name);
                    #endregion
                }
                catch { }
            }
        }

        #endregion
        #region Noi dung

        void load_data_2_flex()
        {
            // Loads only top-level modules, ordered by STT. A null result or a DataSet without
            // tables leaves the grid's current data in place.
            string cmd = "select * from " + table_name + " where " + Field.FK_ParentID + " is null and " + Field.LoaiID + "=0 order by " + Field.STT + "";
            DataSet ds = CmdKEEPS.ObjCmd.GetListDataSet(cmd);
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_M.DataSource = ds.Tables[0];
        }


        void load_data_2_flex_CT()
        {
            if (string.IsNullOrEmpty(FK_ID)) return;
            string cmd = "select * from " + table_name + " where " + Field.FK_ParentID + " ='" + FK_ID.Replace("'", "''") + "' and " + Field.LoaiID + "=0 order by " + Field.STT + "";
            DataSet ds = CmdKEEPS.ObjCmd.GetListDataSet(cmd);
            if (ds == null || ds.Tables.Count == 0) return;
            // Chon exists only in memory and is never part of the T_Module query.
            ds.Tables[0].Columns.Add("Chon", typeof(Boolean));
            _flex_CT.DataSource = ds.Tables[0];

            // Load lai cac module user having
            if (string.IsNullOrEmpty(PK_ID)) return ;
            cmd = " select " + ModuleUser.Field.FK_ModuleID + " from " + ModuleUser.table_name + " where " + ModuleUser.Field.FK_UserID + "='" + PK_ID.Replace("'", "''") + "' and " + ModuleUser.Field.LoaiID + "=0";
            DataSet dsUserModule = CmdKEEPS.ObjCmd.GetListDataSet(cmd);
            // If the user has no links, Chon stays DBNull on every row, which btn_Save_Click reads
            // as unchecked.
            if (dsUserModule == null || dsUserModule.Tables.Count == 0 || dsUserModule.Tables[0].Rows.Count == 0) return;
            foreach (DataRow i in ds.Tables[0].Rows)
            {
                i["Chon"] = false;
                // Each child is marked true only when its PK_ID appears among the user's
                // FK_ModuleID values. For example, a child keyed "abc" is checked only if a link
                // row has FK_ModuleID 'abc'.
                if (dsUserModule.Tables[0].Select(ModuleUser.Field.FK_ModuleID + "='" + i[Field.PK_ID].ToString().Replace("'", "''") + "'").Length == 0) continue;
                i["Chon"] = true;
            }
        }


        #endregion



    }
}
