/*
 * Base user control that carries record ids (PK_ID, FK_ID, LOAIPHIEU), the COMMIT result code and
 * query helpers built on the shared CmdKEEPS command objects. Two helpers call stored procedures
 * with a code and a type. The other two build filter strings and return the first table, or null
 * when no table comes back.
 */
using IDE_Web.AppCode;
using TALVONIADataService.DataEngine;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Welvidor.ThietBi.Control
{
    public class ulc_Base : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public ulc_Base()
        {
            InitializeComponent();
        }
        private string _DataID;
        public string PK_ID
        {
            get { return _DataID; }
            set { _DataID = value; }
        }
        private string _DataDetailID;
        public string FK_ID
        {
            get { return _DataDetailID; }
            set { _DataDetailID = value; }
        }
        public int LOAIPHIEU
        {
            get;
            set;
        }
        /// <summary>
        /// Result that ExecuteObj is compared against; home.Upload treats it as a row saved.
        /// </summary>
        public const int COMMIT = 100;
        /// <summary>
        /// Calls "Load_DMS" with Cod and LoaiID and returns the DataSet unchanged, which may be
        /// null.
        /// </summary>
        public DataSet LOAD_DATA(string Cod, int Loai)
        {
            TALVONIADataService.DataEngine.DataEntity en = new TALVONIADataService.DataEngine.DataEntity();
            en.Add(new TALVONIADataService.DataEngine.Entity("Cod", DbType.String, Cod));
            en.Add(new TALVONIADataService.DataEngine.Entity("LoaiID", DbType.Int32, Loai));
            DataSet ds = CmdKEEPS.ObjCmd.GetListDataSet(en, "Load_DMS");
            return ds;
        }

        /// <summary>
        /// Same as LOAD_DATA, but the type is passed as "Loai" to "sv_GetList".
        /// </summary>
        public DataSet LOAD_DATA_WEB(string Cod, int Loai)
        {
            TALVONIADataService.DataEngine.DataEntity en = new TALVONIADataService.DataEngine.DataEntity();
            en.Add(new TALVONIADataService.DataEngine.Entity("Cod", DbType.String, Cod));
            en.Add(new TALVONIADataService.DataEngine.Entity("Loai", DbType.Int32, Loai));
            DataSet ds = CmdKEEPS.ObjCmd.GetListDataSet(en, "sv_GetList");
            return ds;
        }
        /// <summary>
        /// Reads rows with PK_ID 16, 17 and 18 in id order; returns null when no table comes back
        /// and an empty table when none match.
        /// </summary>
        public DataTable Load_DataTable_Kich_Thuoc_Tu()
        {
            string wh = " and PK_ID in (16,17,18)  order by PK_ID";
            string select = "PK_ID,Ten1,PhiGui,PhiNhan,Zalo";
            var ds = CmdKEEPS.TSTCmd.GetListDataSet(wh, select);
            if (ds == null || ds.Tables.Count == 0)
                return null;
            else
                return ds.Tables[0];
        }
        /// <summary>
        /// Doubles single quotes so a value stays inside its quoted SQL literal; null stays null.
        /// </summary>
        private static string SqlText(string i_Value)
        {
            return i_Value == null ? null : i_Value.Replace("'", "''");
        }
        /// <summary>
        /// Filters by point and size, with Khoa 2 and TinhTrang 10, ordered by MaNgan. TotalRecord
        /// caps the count through "top", so 3 returns at most three rows; quoted inputs pass
        /// through SqlText.
        /// </summary>
        public DataTable Load_DataTable_Ngan_Tu(string KichThuoc, string Diem, int TotalRecord)
        {
            string wh = " and FK_DiemID='" + SqlText(Diem) + "' and Khoa='" + 2.ToString() + "' and TinhTrang='" + 10.ToString() + "' and LoaiNgan='" + SqlText(KichThuoc) + "' order by MaNgan";
            string select = " top  " + TotalRecord.ToString() + " PK_ID,MaNgan,NoiDung";
            var ds = CmdKEEPS.Diem_nganCmd.GetListDataSet(wh, select);
            if (ds == null || ds.Tables.Count == 0)
                return null;
            else
                return ds.Tables[0];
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.Name = "ulc_Base";
            this.Size = new System.Drawing.Size(768, 1024);
            this.ResumeLayout(false);
        }
    }
}
