/*
 * Keeps process-wide static state: the current Users and TSTC objects, two panel and box objects,
 * and the point-log DataSet, plus helpers to read and write a DataSet as XML. CraeteDataSetLogDiem
 * must run before LogDem_AddRecord, because the append goes to Tables[0] of the DataSet it sets.
 * Each append rewrites the whole log file under the startup folder's log subfolder.
 */
using System;
using System.Data;


namespace dalsaTec.AppCode
{
    public class Cmd
    {
        public const string Url = "http://service.example/images/app/sBox/Service.svc/";
        public const string Url_Marketing = "https://api.market.example/api/";
        /// <summary>
        /// Static and shared by every caller in the process; null until some code assigns it.
        /// </summary>
        private static Users _UserCmd = null;
        public static Users UserCmd
        {
            get { return Cmd._UserCmd; }
            set { Cmd._UserCmd = value; }
        }

        private static TSTC _TSTCCmd = null;
        public static TSTC TSTCCmd
        {
            get { return Cmd._TSTCCmd; }
            set { Cmd._TSTCCmd = value; }
        }
        private static dalsaTec.DocTien.ePanel _iepanel = null;
        public static dalsaTec.DocTien.ePanel _epanel
        {
            get { return Cmd._iepanel; }
            set { Cmd._iepanel = value; }
        }
        private static dalsaTec.DocTien.eBox _iBox = null;
        public static dalsaTec.DocTien.eBox _eBox
        {
            get { return Cmd._iBox; }
            set { Cmd._iBox = value; }
        }


        //Xử lý kiếm tra cóm file hay không !
        public static DataSet Read_XMLFile(string i_path)
        {
            // Returns null when the file does not exist or reading throws, so callers must check
            // for null.
            DataSet i_ds = null;
            try
            {
                if (i_ds == null)
                {
                    // ".xml" is appended only when neither ".xml" nor ".XML" appears anywhere in
                    // the path, so "log\\DiemPS" becomes "log\\DiemPS.xml", while a path
                    // containing ".Xml" gets a second extension.
                    if (i_path.IndexOf(".xml", 0) == -1)
                        if (i_path.IndexOf(".XML", 0) == -1)
                            i_path += ".xml";
                    if (System.IO.File.Exists(i_path))
                    {
                        i_ds = new DataSet("XML");
                        i_ds.ReadXml(i_path);
                    }
                }
            }
            catch (Exception ex)
            {
                i_ds = null;
            }
            return i_ds;
        }

        /// <summary>
        /// Returns 100 on success and -100 on any exception, including a missing folder or a null
        /// DataSet.
        /// </summary>
        public static int WriteXml(DataSet i_ds, string i_path)
        {
            try
            {
                if (i_path.IndexOf(".xml", 0) == -1)
                    if (i_path.IndexOf(".XML", 0) == -1)
                        i_path += ".xml";
                // An existing file is overwritten through its path after AcceptChanges, which
                // marks the caller's rows unchanged. A new file is created through
                // FileMode.Create. Both write the schema, so Read_XMLFile gets the typed columns
                // back.
                if (System.IO.File.Exists(i_path))
                {
                    i_ds.AcceptChanges();
                    i_ds.WriteXml(i_path, XmlWriteMode.WriteSchema);
                    return 100;
                }
                using (System.IO.FileStream stream = new System.IO.FileStream(i_path, System.IO.FileMode.Create))
                {
                    i_ds.WriteXml(stream, XmlWriteMode.WriteSchema);
                }
                return 100;
            }
            catch
            {
                return -100;
            }
        }

        static DataSet _LogDiem;
        public static DataSet DataSet_LogDiem
        {
            get { return Cmd._LogDiem; }
            set { Cmd._LogDiem = value; }
        }

        /// <summary>
        /// When the log file is missing, unreadable or has no tables, builds an empty table with
        /// the eight columns LogDem_AddRecord fills. The column names must stay in step with that
        /// method and with LogDiem.Field.
        /// </summary>
        public static void CraeteDataSetLogDiem()
        {
            DataSet ds = Read_XMLFile(System.Windows.Forms.Application.StartupPath + "\\log\\DiemPS");
            if (ds == null || ds.Tables.Count == 0)
            {
                DataTable collection = new DataTable();
                collection.Columns.Add("Diem", typeof(int));
                collection.Columns.Add("ID", typeof(string));
                collection.Columns.Add("IDPhieu", typeof(string));
                collection.Columns.Add("UserIDCreate", typeof(string));
                collection.Columns.Add("UserIDRevcie", typeof(string));
                collection.Columns.Add("LoaiPhieuID", typeof(int));
                collection.Columns.Add("NgayTao", typeof(DateTime));
                collection.Columns.Add("NoiDung", typeof(string));
                ds = new DataSet();
                ds.Tables.Add(collection);
            }
            DataSet_LogDiem = ds;
        }

        public static void LogDem_AddRecord(ObjLogDiem objDiemLog)
        {
            // Throws NullReferenceException if CraeteDataSetLogDiem has not set DataSet_LogDiem
            // yet.
            DataRow ds = DataSet_LogDiem.Tables[0].NewRow();
            ds["Diem"] = objDiemLog.Diem;
            ds["ID"] = objDiemLog.ID;
            ds["IDPhieu"] = objDiemLog.IDPhieu;
            ds["LoaiPhieuID"] = objDiemLog.LoaiPhieuID;
            ds["NgayTao"] = objDiemLog.NgayTao;
            ds["UserIDCreate"] = objDiemLog.UserIDCreate;
            ds["UserIDRevcie"] = objDiemLog.UserIDRevcie;
            ds["NoiDung"] = objDiemLog.NoiDung;
            DataSet_LogDiem.Tables[0].Rows.Add(ds);
            DataSet_LogDiem.AcceptChanges();

            // Writes a copy, so WriteXml's AcceptChanges touches only the copy. The full table is
            // rewritten on each append, and the -100 failure result is ignored.
            Cmd.WriteXml(DataSet_LogDiem.Copy(), System.Windows.Forms.Application.StartupPath + "\\log\\DiemPS");
        }

    }
}
