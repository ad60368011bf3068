/*
 * Three data-access classes, DAL_GuiDo, DAL_Diem_Ngan and DAL_THUE, offer the same reads and
 * writes against T_GuiDo, T_Diem_Ngan and T_THUE. They differ only in those table names and in the
 * Edit_ stored procedure each one runs. Each instance builds its own DataProvider proxy in its
 * constructor, and every provider call passes either SQL text or a stored procedure name together
 * with UserContext.db. Most methods that reach the provider catch exceptions themselves, store a
 * message in a private field and return an empty result, -1 or 2. A caller must read the
 * TALVONIAException property straight after the call it cares about, because the next call on the
 * same instance overwrites it.
 */
#region Using

using System;
using System.Data.SqlClient;
using TALVONIADataService.DataEngine;
using TALVONIADataService;
using System.Data;
#endregion

namespace TALVONIA.KEEP.DAL.DMS
{
    /// <summary>
    /// Reads and writes for T_GuiDo. An instance holds one proxy and one last-error message, so
    /// callers that need their own error text should each use their own instance.
    /// </summary>
    public class DAL_GuiDo
    {
        #region Private Property
        /// <summary>
        /// Set once in the constructor and never replaced; every query in this class goes through
        /// it.
        /// </summary>
        private DataProvider _DataProviderCmd;
        /// <summary>
        /// Holds the message from the latest provider call, or from the exception caught during it.
        /// It starts as an empty string and each call replaces it rather than appending to it.
        /// </summary>
        private string _TALVONIAException = "";
        #endregion

        #region Public Constructor
        /// <summary>
        /// Activator.GetObject only builds a remoting proxy for the address held in
        /// UserContext.ConnecString; no message reaches the server until a method is called on it.
        /// A bad address therefore shows up as an exception inside one of the try blocks below, not
        /// here.
        /// </summary>
        public DAL_GuiDo()
        {
            // Create a proxy object to the constructed
            _DataProviderCmd = (DataProvider)Activator.GetObject(typeof(DataProvider), IDE_Web.AppCode.UserContext.ConnecString);

        }

        #endregion
        public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
            SqlDataReader _SqlDataReader = null;
            return _SqlDataReader;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string SQL)
        {
            SqlDataReader _SqlDataReader = null;
            return _SqlDataReader;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
        {
            SqlDataReader _SqlDataReader = null;
            return _SqlDataReader;
        }
        public DataEntity GetByID(String ID)
        {
            try
            {
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_GuiDo WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                // Copied even when the call succeeds, so a message left by an earlier call does
                // not linger; the caller sees whatever text the provider holds after this call.
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// Builds the SQL as text so that Query can replace the star with a column list. For
        /// example, Query "ColA, ColB" with ID "7" gives SELECT ColA, ColB FROM T_GuiDo WHERE
        /// PK_ID='7'.
        /// </summary>
        public DataEntity GetByID(string ID, string Query)
        {
            try
            {
                String sql = String.Empty;
                // Doubling each single quote keeps the ID inside the quoted literal: A'1 becomes
                // A''1, which SQL reads back as A'1. A null ID becomes an empty string, so the
                // query looks for PK_ID = '' instead of throwing.
                String _SafeID = (ID ?? String.Empty).Replace("'", "''");
                // A null or empty Query selects every column; otherwise Query is placed after
                // SELECT exactly as given.
                if (String.IsNullOrEmpty(Query))
                    sql = "SELECT * FROM T_GuiDo WHERE PK_ID ='" + _SafeID + "'";
                else
                    sql = "SELECT " + Query + " FROM T_GuiDo WHERE PK_ID='" + _SafeID + "' ";
                // This provider overload takes only the finished text and the database, with no
                // parameter set, because the ID is already in the text.
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// Runs StoreName as a stored procedure with Item as its argument set. If an exception is
        /// caught, an empty DataEntity is returned.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, String StoreName)
        {
            try
            {
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch
            {
                return new DataEntity();
            }

        }
        public DataEntity GetDataEntity(DataEntity Item, String SelectEntity, String SetCondition)
        {
            try
            {
                String _StoreName = String.Empty;
                if (string.IsNullOrEmpty(SelectEntity))
                {
                    _StoreName = "SELECT * FROM T_GuiDo";
                }
                else
                {
                    _StoreName = "SELECT " + SelectEntity + " FROM T_GuiDo";
                }
                // Unlike the list overloads, this method writes WHERE itself, so SetCondition must
                // be a bare condition with no leading AND. An empty SetCondition reads the whole
                // table.
                if (!String.IsNullOrEmpty(SetCondition))
                    _StoreName = _StoreName + " WHERE " + SetCondition;
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(Item, _StoreName, System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// Sends the caller's complete statement to the provider unchanged. Nothing here ties it to
        /// T_GuiDo, so the statement may read any table.
        /// </summary>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            try
            {
                ListDataEntity _ListDataEntity = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ListDataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Condition is appended right after "WHERE 1=1 " with no connective added, so it must
        /// begin with its own AND or OR. For example, Condition "AND Col = 1" gives SELECT * FROM
        /// T_GuiDo WHERE 1=1 AND Col = 1. An empty Condition returns every row.
        /// </summary>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            try
            {
                String sql = String.Empty;
                // The always-true 1=1 lets every Condition start with AND, so a caller never needs
                // to know whether its filter comes first. The trailing space keeps the appended
                // text separate from the 1.
                if (String.IsNullOrEmpty(Query))
                    sql = "SELECT * FROM T_GuiDo WHERE 1=1 ";
                else
                    sql = "SELECT " + Query + " FROM T_GuiDo WHERE 1=1 ";
                if (!String.IsNullOrEmpty(Condition))
                    sql += Condition;
                ListDataEntity _ListDataEntity = _DataProviderCmd.GetListDataEntity(sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ListDataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Returns a list from the stored procedure named by StoreName, with Item as its arguments.
        /// Failures yield an empty ListDataEntity and a stored message.
        /// </summary>
        public ListDataEntity GetListDataEntity(DataEntity Item, String StoreName)
        {
            try
            {
                ListDataEntity _ListDataEntity = _DataProviderCmd.GetListDataEntity(Item, StoreName, System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ListDataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Like the single-string GetListDataEntity, but the provider returns a DataSet. On failure
        /// the new DataSet returned has no tables, so callers that index Tables[0] must check
        /// Tables.Count first.
        /// </summary>
        public DataSet GetListDataSet(string SQL)
        {
            try
            {
                DataSet _DataSet = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataSet;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Builds the same WHERE 1=1 text as the two-string GetListDataEntity, so a Condition
        /// written for one return type works unchanged with the other.
        /// </summary>
        public DataSet GetListDataSet(string Condition, string Query)
        {
            try
            {
                String sql = String.Empty;
                if (String.IsNullOrEmpty(Query))
                    sql = "SELECT * FROM T_GuiDo WHERE 1=1 ";
                else
                    sql = "SELECT " + Query + " FROM T_GuiDo WHERE 1=1 ";
                if (!String.IsNullOrEmpty(Condition))
                    sql += Condition;
                DataSet _DataSet = _DataProviderCmd.GetListDataSet(sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataSet;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Stored-procedure form of GetListDataSet; StoreName is the procedure and Item supplies
        /// its arguments.
        /// </summary>
        public DataSet GetListDataSet(DataEntity Item, String StoreName)
        {
            try
            {
                DataSet _DataSet = _DataProviderCmd.GetListDataSet(Item, StoreName, System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataSet;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Runs the Edit_GuiDo stored procedure with Item as its arguments. The body is identical
        /// to Update's, so any difference between adding and updating has to come from Item or from
        /// the procedure. It returns Execute's value, or -1 after a caught exception.
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            try
            {
                int _Result = _DataProviderCmd.Execute(Item, "Edit_GuiDo", System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }
        public int AddNew(ListDataEntity Item)
        {
            return -1;
        }
        public int DeleteByID(String ID)
        {
            try
            {
                int _Result = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_GuiDo WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }

        }
        /// <summary>
        /// Same call as AddNew: the same Edit_GuiDo procedure and the same -1 after a caught
        /// exception.
        /// </summary>
        public int Update(DataEntity Item)
        {
            try
            {
                int _Result = _DataProviderCmd.Execute(Item, "Edit_GuiDo", System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }
        public int UpdateEntity(DataEntity Item, string SetEntity, String Condition)
        {
            try
            {
                string sql = string.Empty;
                // Because an empty Condition is refused, this method never issues an UPDATE
                // without a WHERE clause. It returns 2 both here and after a caught exception, not
                // the -1 the other write methods use.
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition))
                    return 2;
                sql = "UPDATE T_GuiDo SET " + SetEntity + " WHERE " + Condition;
                int _Result = _DataProviderCmd.Execute(Item, sql, System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return 2;
            }
        }
        /// <summary>
        /// Read-only view of the stored message; callers read it after a call to learn whether that
        /// call failed.
        /// </summary>
        public String TALVONIAException
        {
            get
            {
                return _TALVONIAException;
            }
        }
    }
    /// <summary>
    /// Same members and behaviour as DAL_GuiDo, aimed at T_Diem_Ngan and the Edit_Diem_Ngan
    /// procedure. Its proxy and message belong to this instance alone and are independent of any
    /// DAL_GuiDo.
    /// </summary>
    public class DAL_Diem_Ngan
    {
        #region Private Property
        /// <summary>
        /// Assigned only in the constructor and shared by every method of this instance.
        /// </summary>
        private DataProvider _DataProviderCmd;
        /// <summary>
        /// Overwritten by each call that stores a message; it starts as an empty string.
        /// </summary>
        private string _TALVONIAException = "";
        #endregion

        #region Public Constructor
        /// <summary>
        /// Builds a separate proxy from the value UserContext.ConnecString holds at construction
        /// time, so this class reaches the same address as the other two whenever that value is
        /// unchanged.
        /// </summary>
        public DAL_Diem_Ngan()
        {
            // Create a proxy object to the constructed
            _DataProviderCmd = (DataProvider)Activator.GetObject(typeof(DataProvider), IDE_Web.AppCode.UserContext.ConnecString);

        }

        #endregion
        public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
            SqlDataReader _SqlDataReader = null;
            return _SqlDataReader;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string SQL)
        {
            SqlDataReader _SqlDataReader = null;
            return _SqlDataReader;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
        {
            SqlDataReader _SqlDataReader = null;
            return _SqlDataReader;
        }
        public DataEntity GetByID(String ID)
        {
            try
            {
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_Diem_Ngan WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// Text-built lookup in T_Diem_Ngan. For example, ID "X'Y" with an empty Query yields
        /// SELECT * FROM T_Diem_Ngan WHERE PK_ID ='X''Y'.
        /// </summary>
        public DataEntity GetByID(string ID, string Query)
        {
            try
            {
                String sql = String.Empty;
                String _SafeID = (ID ?? String.Empty).Replace("'", "''");
                if (String.IsNullOrEmpty(Query))
                    sql = "SELECT * FROM T_Diem_Ngan WHERE PK_ID ='" + _SafeID + "'";
                else
                    sql = "SELECT " + Query + " FROM T_Diem_Ngan WHERE PK_ID='" + _SafeID + "' ";
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// StoreName is not tied to T_Diem_Ngan, so any procedure name the database knows can be
        /// passed, with Item as its arguments.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, String StoreName)
        {
            try
            {
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch
            {
                return new DataEntity();
            }

        }
        /// <summary>
        /// With both SelectEntity and SetCondition empty, the text is SELECT * FROM T_Diem_Ngan and
        /// the whole table comes back.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, String SelectEntity, String SetCondition)
        {
            try
            {
                String _StoreName = String.Empty;
                if (string.IsNullOrEmpty(SelectEntity))
                {
                    _StoreName = "SELECT * FROM T_Diem_Ngan";
                }
                else
                {
                    _StoreName = "SELECT " + SelectEntity + " FROM T_Diem_Ngan";
                }
                // WHERE is added only when SetCondition has text, so the caller writes just the
                // condition itself.
                if (!String.IsNullOrEmpty(SetCondition))
                    _StoreName = _StoreName + " WHERE " + SetCondition;
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(Item, _StoreName, System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// Runs the given statement as written; the table name of this class plays no part.
        /// </summary>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            try
            {
                ListDataEntity _ListDataEntity = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ListDataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Filter text goes after "WHERE 1=1 ", so Condition "AND Col &gt; 0" reads SELECT * FROM
        /// T_Diem_Ngan WHERE 1=1 AND Col &gt; 0.
        /// </summary>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            try
            {
                String sql = String.Empty;
                if (String.IsNullOrEmpty(Query))
                    sql = "SELECT * FROM T_Diem_Ngan WHERE 1=1 ";
                else
                    sql = "SELECT " + Query + " FROM T_Diem_Ngan WHERE 1=1 ";
                if (!String.IsNullOrEmpty(Condition))
                    sql += Condition;
                ListDataEntity _ListDataEntity = _DataProviderCmd.GetListDataEntity(sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ListDataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Stored-procedure list read; a caught exception yields an empty ListDataEntity.
        /// </summary>
        public ListDataEntity GetListDataEntity(DataEntity Item, String StoreName)
        {
            try
            {
                ListDataEntity _ListDataEntity = _DataProviderCmd.GetListDataEntity(Item, StoreName, System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ListDataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Free-text DataSet read; on failure the returned DataSet has zero tables.
        /// </summary>
        public DataSet GetListDataSet(string SQL)
        {
            try
            {
                DataSet _DataSet = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataSet;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Same WHERE 1=1 composition as the list version above, returning a DataSet instead.
        /// </summary>
        public DataSet GetListDataSet(string Condition, string Query)
        {
            try
            {
                String sql = String.Empty;
                if (String.IsNullOrEmpty(Query))
                    sql = "SELECT * FROM T_Diem_Ngan WHERE 1=1 ";
                else
                    sql = "SELECT " + Query + " FROM T_Diem_Ngan WHERE 1=1 ";
                if (!String.IsNullOrEmpty(Condition))
                    sql += Condition;
                DataSet _DataSet = _DataProviderCmd.GetListDataSet(sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataSet;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Stored-procedure DataSet read with Item as the argument set.
        /// </summary>
        public DataSet GetListDataSet(DataEntity Item, String StoreName)
        {
            try
            {
                DataSet _DataSet = _DataProviderCmd.GetListDataSet(Item, StoreName, System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataSet;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Runs Edit_Diem_Ngan with Item; -1 signals a caught exception, and any other value comes
        /// from Execute.
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            try
            {
                int _Result = _DataProviderCmd.Execute(Item, "Edit_Diem_Ngan", System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }
        public int AddNew(ListDataEntity Item)
        {
            return -1;
        }
        public int DeleteByID(String ID)
        {
            try
            {
                int _Result = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_Diem_Ngan WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }

        }
        /// <summary>
        /// Identical to AddNew of this class, running the same Edit_Diem_Ngan procedure.
        /// </summary>
        public int Update(DataEntity Item)
        {
            try
            {
                int _Result = _DataProviderCmd.Execute(Item, "Edit_Diem_Ngan", System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }
        /// <summary>
        /// Both fragments are required. An empty one returns 2 without touching the database, and 2
        /// also follows a caught exception.
        /// </summary>
        public int UpdateEntity(DataEntity Item, string SetEntity, String Condition)
        {
            try
            {
                string sql = string.Empty;
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition))
                    return 2;
                sql = "UPDATE T_Diem_Ngan SET " + SetEntity + " WHERE " + Condition;
                int _Result = _DataProviderCmd.Execute(Item, sql, System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return 2;
            }
        }
        /// <summary>
        /// Returns the message from the latest call of this instance.
        /// </summary>
        public String TALVONIAException
        {

            get
            {
                return _TALVONIAException;
            }
        }
    }
    /// <summary>
    /// Same members and behaviour as the two classes above, aimed at T_THUE and the Edit_THUE
    /// procedure.
    /// </summary>
    public class DAL_THUE
    {
        #region Private Property
        /// <summary>
        /// Set once by the constructor and used by every query of this class.
        /// </summary>
        private DataProvider _DataProviderCmd;
        /// <summary>
        /// The latest message for this instance; it starts as an empty string.
        /// </summary>
        private string _TALVONIAException = "";
        #endregion

        #region Public Constructor
        /// <summary>
        /// Builds this instance's own proxy; no server contact happens until the first query.
        /// </summary>
        public DAL_THUE()
        {
            // Create a proxy object to the constructed
            _DataProviderCmd = (DataProvider)Activator.GetObject(typeof(DataProvider), IDE_Web.AppCode.UserContext.ConnecString);

        }

        #endregion
        public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
            SqlDataReader _SqlDataReader = null;
            return _SqlDataReader;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string SQL)
        {
            SqlDataReader _SqlDataReader = null;
            return _SqlDataReader;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
        {
            SqlDataReader _SqlDataReader = null;
            return _SqlDataReader;
        }
        /// <summary>
        /// Parameterised lookup in T_THUE by PK_ID; an empty DataEntity after a caught exception.
        /// </summary>
        public DataEntity GetByID(String ID)
        {
            try
            {
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_THUE WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// For example, ID null with Query "ColA" becomes SELECT ColA FROM T_THUE WHERE PK_ID='' ,
        /// because a null ID is turned into an empty string first.
        /// </summary>
        public DataEntity GetByID(string ID, string Query)
        {
            try
            {
                String sql = String.Empty;
                String _SafeID = (ID ?? String.Empty).Replace("'", "''");
                if (String.IsNullOrEmpty(Query))
                    sql = "SELECT * FROM T_THUE WHERE PK_ID ='" + _SafeID + "'";
                else
                    sql = "SELECT " + Query + " FROM T_THUE WHERE PK_ID='" + _SafeID + "' ";
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// Stored-procedure read with Item as arguments; it returns an empty DataEntity if an
        /// exception is caught.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, String StoreName)
        {
            try
            {
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch
            {
                return new DataEntity();
            }

        }
        public DataEntity GetDataEntity(DataEntity Item, String SelectEntity, String SetCondition)
        {
            try
            {
                String _StoreName = String.Empty;
                if (string.IsNullOrEmpty(SelectEntity))
                {
                    _StoreName = "SELECT * FROM T_THUE";
                }
                else
                {
                    _StoreName = "SELECT " + SelectEntity + " FROM T_THUE";
                }
                if (!String.IsNullOrEmpty(SetCondition))
                    _StoreName = _StoreName + " WHERE " + SetCondition;
                DataEntity _DataEntity = _DataProviderCmd.GetDataEntity(Item, _StoreName, System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// Passes the whole statement through unchanged.
        /// </summary>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            try
            {
                ListDataEntity _ListDataEntity = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ListDataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Condition must carry its own leading AND or OR, since it is appended straight after
        /// WHERE 1=1.
        /// </summary>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            try
            {
                String sql = String.Empty;
                if (String.IsNullOrEmpty(Query))
                    sql = "SELECT * FROM T_THUE WHERE 1=1 ";
                else
                    sql = "SELECT " + Query + " FROM T_THUE WHERE 1=1 ";
                if (!String.IsNullOrEmpty(Condition))
                    sql += Condition;
                ListDataEntity _ListDataEntity = _DataProviderCmd.GetListDataEntity(sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ListDataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Stored-procedure list read; failures give an empty ListDataEntity.
        /// </summary>
        public ListDataEntity GetListDataEntity(DataEntity Item, String StoreName)
        {
            try
            {
                ListDataEntity _ListDataEntity = _DataProviderCmd.GetListDataEntity(Item, StoreName, System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ListDataEntity;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// A failure returns a DataSet with no tables, so callers must check Tables.Count before
        /// reading rows.
        /// </summary>
        public DataSet GetListDataSet(string SQL)
        {
            try
            {
                DataSet _DataSet = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataSet;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Builds the same WHERE 1=1 text for T_THUE, returning a DataSet.
        /// </summary>
        public DataSet GetListDataSet(string Condition, string Query)
        {
            try
            {
                String sql = String.Empty;
                if (String.IsNullOrEmpty(Query))
                    sql = "SELECT * FROM T_THUE WHERE 1=1 ";
                else
                    sql = "SELECT " + Query + " FROM T_THUE WHERE 1=1 ";
                if (!String.IsNullOrEmpty(Condition))
                    sql += Condition;
                DataSet _DataSet = _DataProviderCmd.GetListDataSet(sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataSet;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Stored-procedure DataSet read with Item as the argument set.
        /// </summary>
        public DataSet GetListDataSet(DataEntity Item, String StoreName)
        {
            try
            {
                DataSet _DataSet = _DataProviderCmd.GetListDataSet(Item, StoreName, System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _DataSet;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Runs Edit_THUE with Item and returns Execute's value, or -1 after a caught exception.
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            try
            {
                int _Result = _DataProviderCmd.Execute(Item, "Edit_THUE", System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }
        public int AddNew(ListDataEntity Item)
        {
            return -1;
        }
        /// <summary>
        /// Deletes the T_THUE rows whose PK_ID equals the bound ID, returning -1 if an exception is
        /// caught.
        /// </summary>
        public int DeleteByID(String ID)
        {
            try
            {
                int _Result = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_THUE WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }

        }
        /// <summary>
        /// Same body as AddNew above: Edit_THUE with Item, and -1 after a caught exception.
        /// </summary>
        public int Update(DataEntity Item)
        {
            try
            {
                int _Result = _DataProviderCmd.Execute(Item, "Edit_THUE", System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }
        /// <summary>
        /// Returns 2 without running anything when either fragment is empty, so no UPDATE of T_THUE
        /// runs without a WHERE clause.
        /// </summary>
        public int UpdateEntity(DataEntity Item, string SetEntity, String Condition)
        {
            try
            {
                string sql = string.Empty;
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition))
                    return 2;
                sql = "UPDATE T_THUE SET " + SetEntity + " WHERE " + Condition;
                int _Result = _DataProviderCmd.Execute(Item, sql, System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return 2;
            }
        }
        /// <summary>
        /// Read after any call to see the message that call left, if any.
        /// </summary>
        public String TALVONIAException
        {

            get
            {
                return _TALVONIAException;
            }
        }
    }
}
