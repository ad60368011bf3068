/*
 * Process-wide static state (the user, the TSTC contact record and two references of types ePanel
 * and eBox), with helpers that store a DataSet as XML with its schema. Also keeps a point log both
 * in memory and in an XML file under the startup folder. CraeteDataSetLogDiem must run before
 * LogDem_AddRecord, because the latter uses DataSet_LogDiem's first table. Each added record
 * rewrites the whole file.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using KEEPING;
using TALVONIA.Security;
using dalsaTec.DocTien;

namespace KEEPING.AppCode
{
    public class Cmd
    {
        public const string Url = "http://service.example/images/box/sBox/Service.svc/";
        public const string Url_Marketing = "https://api.marketing.example/api/";

        #region[Class]
        /// <summary>
        /// Static, so one value is shared by the whole process; it stays null until assigned.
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


        private static ePanel _iepanel = null;
        public static ePanel _epanel
        {
            get { return Cmd._iepanel; }
            set { Cmd._iepanel = value; }
        }
        private static eBox _iBox = null;
        public static eBox _eBox
        {
            get { return Cmd._iBox; }
            set { Cmd._iBox = value; }
        }
#endregion

        #region [DataSet]
        /// <summary>
        /// Returns null when the file is missing or reading throws, so callers must check for null.
        /// ".xml" is appended only when the path contains neither ".xml" nor ".XML": "log\DiemPS"
        /// becomes "log\DiemPS.xml", and "a.Xml" becomes "a.Xml.xml".
        /// </summary>
        public static DataSet Read_XMLFile(string i_path)
        {
            DataSet ds = null;
            try
            {

                if (ds == null)
                {
                    if (i_path.IndexOf(".xml", 0) == -1)
                        if (i_path.IndexOf(".XML", 0) == -1)
                            i_path += ".xml";
                    if (File.Exists(i_path))
                    {
                        ds = new DataSet("XML");
                        ds.ReadXml(i_path);
                    }
                }
            }
            catch (Exception)
            {
                ds = null;
            }
            return ds;
        }
      
        /// <summary>
        /// Returns 100 on success and -100 on any exception, using the same ".xml" suffix rule. For
        /// an existing file it first calls AcceptChanges on the passed DataSet, marking all its
        /// rows unchanged; a new file is created through a FileStream. Both branches write the
        /// schema, so Read_XMLFile gets the column types back.
        /// </summary>
        public static int WriteXml(DataSet i_ds, string i_path)
        {
            try
            {
                if (i_path.IndexOf(".xml", 0) == -1)
                    if (i_path.IndexOf(".XML", 0) == -1)
                        i_path += ".xml";
                if (File.Exists(i_path))
                {
                    i_ds.AcceptChanges();
                    i_ds.WriteXml(i_path, XmlWriteMode.WriteSchema);
                    return 100;
                }
                else
                {

                    using (FileStream fs = new FileStream(i_path, FileMode.Create))
                    {
                        i_ds.WriteXml(fs, XmlWriteMode.WriteSchema);
                    }
                    return 100;
                }
            }
            catch
            {
                return -100;
            }
        }
        #endregion

        #region [LOG]
        private static DataSet _LogDiem;
        public static DataSet DataSet_LogDiem
        {
            get { return _LogDiem; }
            set { _LogDiem = value; }
        }
        /// <summary>
        /// Loads the log from its XML file. If the file is missing, unreadable or has no tables, it
        /// builds one empty table with the eight LogDiem columns instead. Either way the result
        /// becomes DataSet_LogDiem.
        /// </summary>
        public static void CraeteDataSetLogDiem()
        {
            DataSet ds = Read_XMLFile(Application.StartupPath + LogDiem.Path_XML);
            if (ds == null || ds.Tables.Count == 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add(LogDiem.Field.Diem, typeof(int));
                dt.Columns.Add(LogDiem.Field.ID, typeof(string));
                dt.Columns.Add(LogDiem.Field.IDPhieu, typeof(string));
                dt.Columns.Add(LogDiem.Field.UserIDCreate, typeof(string));
                dt.Columns.Add(LogDiem.Field.UserIDRevcie, typeof(string));
                dt.Columns.Add(LogDiem.Field.LoaiPhieuID, typeof(int));
                dt.Columns.Add(LogDiem.Field.NgayTao, typeof(DateTime));
                dt.Columns.Add(LogDiem.Field.NoiDung, typeof(string));
                ds = new DataSet();
                ds.Tables.Add(dt);               
            }
            DataSet_LogDiem = ds;
        }

        /// <summary>
        /// Copies each ObjLogDiem field into a new row of the first table, accepts changes, then
        /// writes a copy of the whole DataSet, so the file grows with every record. Writing a copy
        /// keeps WriteXml's AcceptChanges off the in-memory log. The return code is not read here,
        /// so a failed write leaves the row only in memory.
        /// </summary>
        public static void LogDem_AddRecord(ObjLogDiem objDiemLog)
        {
            DataRow newrow = DataSet_LogDiem.Tables[0].NewRow();
            newrow[LogDiem.Field.Diem] = objDiemLog.Diem;
            newrow[LogDiem.Field.ID] = objDiemLog.ID;
            newrow[LogDiem.Field.IDPhieu] = objDiemLog.IDPhieu;
            newrow[LogDiem.Field.LoaiPhieuID] = objDiemLog.LoaiPhieuID;
            newrow[LogDiem.Field.NgayTao] = objDiemLog.NgayTao;
            newrow[LogDiem.Field.UserIDCreate] = objDiemLog.UserIDCreate;
            newrow[LogDiem.Field.UserIDRevcie] = objDiemLog.UserIDRevcie;
            newrow[LogDiem.Field.NoiDung] = objDiemLog.NoiDung;
            DataSet_LogDiem.Tables[0].Rows.Add(newrow);
            DataSet_LogDiem.AcceptChanges();
            WriteXml(DataSet_LogDiem.Copy(), Application.StartupPath + LogDiem.Path_XML);
        }
        #endregion
    }
}
