/*
 * Data access for the table T_Nhoms through a DataProvider proxy obtained with Activator.GetObject
 * from UserContext.ConnecString. Every query and command also passes UserContext.db to the
 * provider. Key lookups and deletes bind PK_NhomID as a parameter, while other reads build SELECT
 * text from caller-supplied column lists and conditions, and both AddNew(DataEntity) and Update
 * run the stored procedure Edit_Nhoms. After a normal return most methods copy the provider's
 * TALVONIAException into their own field. If an exception is caught they store its message and
 * return an empty DataEntity, ListDataEntity or DataSet, or -1 (2 in UpdateEntity). Callers learn
 * a call's outcome by reading the TALVONIAException property right after it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TALVONIADataService.DataEngine;
using TALVONIADataService;

namespace TALVONIA.KEEP.DAL.DMS
{
    public class DAL_NhomS
    {
        #region Private Members

        /// <summary>
        /// Provider proxy set once in the constructor and used by every query and command of this
        /// instance.
        /// </summary>
        private DataProvider _DataProviderCmd;
        /// <summary>
        /// Either the provider's message after a normal return or a caught exception's message. It
        /// starts empty.
        /// </summary>
        private string _TALVONIAException = "";
        #endregion

        #region Public Members

        public DAL_NhomS()
        {
            // Activator.GetObject builds a .NET Remoting proxy for the DataProvider published at
            // the URL in UserContext.ConnecString. Its methods then run against the object at that
            // URL.
            _DataProviderCmd = (DataProvider)Activator.GetObject(typeof(DataProvider), IDE_Web.AppCode.UserContext.ConnecString);
        }

        public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
           return null;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string SQL)
        {
            return null;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
        {
            return null;
        }
        
        public DataEntity GetByID(string ID)
        {
            try
            {
                // ID is bound as a DbType.String parameter named @PK_NhomID, so its text is not
                // part of the SQL string. SELECT * brings back every column of the matching row.
                DataEntity objTemp = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_NhomID", System.Data.DbType.String, ID) }, "SELECT * FROM T_Nhoms WHERE PK_NhomID=@PK_NhomID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return objTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // The caller gets an empty DataEntity instead of null. An empty result alone
                // therefore does not show failure; TALVONIAException does.
                return new DataEntity();
            }
        }

        public DataEntity GetByID(string ID, string Query)
        {
            try
            {
                string strQuery = string.Empty;
                // A null ID becomes an empty string, and each single quote is doubled so it stays
                // inside the quoted literal. For example, ID O'K is written as 'O''K'.
                string safeID = (ID ?? string.Empty).Replace("'", "''");
                // With a null or empty Query every column is selected. Otherwise Query is placed
                // as the column list: Query "PK_NhomID" with ID 5 gives SELECT PK_NhomID FROM
                // T_Nhoms WHERE PK_NhomID='5'.
                if (string.IsNullOrEmpty(Query))
                    strQuery = "SELECT * FROM T_Nhoms WHERE PK_NhomID ='" + safeID + "'";
                else
                    strQuery = "SELECT " + Query + " FROM T_Nhoms WHERE PK_NhomID='" + safeID + "' ";
                DataEntity objTemp = _DataProviderCmd.GetDataEntity(strQuery, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return objTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }

        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                // Item's entities become the parameters of the stored procedure named StoreName.
                DataEntity objTemp = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return objTemp;
            }
            catch
            {
                return new DataEntity();
            }
        }

        public DataEntity GetDataEntity(DataEntity Item, string SelectEntity, string SetCondition)
        {
            try
            {
                string strQuery = string.Empty;
                // An empty SelectEntity means all columns, and SetCondition adds a WHERE clause
                // only when it is non-empty. For example, empty SelectEntity with SetCondition
                // "PK_NhomID=@PK_NhomID" gives SELECT * FROM T_Nhoms WHERE PK_NhomID=@PK_NhomID,
                // and Item supplies @PK_NhomID.
                if (string.IsNullOrEmpty(SelectEntity))
                {
                    strQuery = "SELECT * FROM T_Nhoms";
                }
                else
                {
                    strQuery = "SELECT " + SelectEntity + " FROM T_Nhoms";
                }
                if (!string.IsNullOrEmpty(SetCondition))
                    strQuery += " WHERE " + SetCondition;
                DataEntity objTemp = _DataProviderCmd.GetDataEntity(Item, strQuery, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return objTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }

        public ListDataEntity GetListDataEntity(string SQL)
        {
            try
            {
                // The SQL text runs exactly as given against UserContext.db; on an exception an
                // empty list comes back.
                ListDataEntity ListTemp = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }

        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            try
            {
                string strQuery = string.Empty;
                // WHERE 1=1 lets Condition be appended directly, so it must bring its own
                // connector. For example, " AND PK_NhomID='5'" gives ...WHERE 1=1 AND
                // PK_NhomID='5', and an empty Condition returns every row.
                if (string.IsNullOrEmpty(Query))
                    strQuery = "SELECT * FROM T_Nhoms WHERE 1=1 ";
                else
                    strQuery = "SELECT " + Query + " FROM T_Nhoms WHERE 1=1 ";
                if (!string.IsNullOrEmpty(Condition))
                    strQuery += Condition;
                // The statement is plain text, so any value inside Condition or Query is read as
                // SQL and not bound as a parameter.
                ListDataEntity ListTemp = _DataProviderCmd.GetListDataEntity(strQuery, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }

        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                ListDataEntity ListTemp = _DataProviderCmd.GetListDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }

        public DataSet GetListDataSet(string SQL)
        {
            try
            {
                DataSet ListTemp = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

        public DataSet GetListDataSet(string Condition, string Query)
        {
            try
            {
                string strQuery = string.Empty;
                // Builds the same statement as the Condition/Query list overload, but the rows
                // come back as a DataSet.
                if (string.IsNullOrEmpty(Query))
                    strQuery = "SELECT * FROM T_Nhoms WHERE 1=1 ";
                else
                    strQuery = "SELECT " + Query + " FROM T_Nhoms WHERE 1=1 ";
                if (!string.IsNullOrEmpty(Condition))
                    strQuery += Condition;
                DataSet dstTemp = _DataProviderCmd.GetListDataSet(strQuery, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return dstTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            try
            {
                // Runs StoreName as a stored procedure with Item's entities as its parameters.
                DataSet ListTemp = _DataProviderCmd.GetListDataSet(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

        public int AddNew(DataEntity Item)
        {
            try
            {
                // AddNew and Update both send Item to Edit_Nhoms, so whatever separates an insert
                // from an update has to come from Item's contents.
                int intTemp = _DataProviderCmd.Execute(Item, "Edit_Nhoms", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return intTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // -1 marks a caught exception; otherwise the provider's Execute result is
                // returned.
                return -1;
            }
        }

        public int AddNew(ListDataEntity Item)
        {
            return -1;
        }

        public int DeleteByID(string ID)
        {
            try
            {
                // PK_NhomID is bound as a string parameter, and the return is whatever Execute
                // reports for the DELETE.
                int intTemp = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_NhomID", System.Data.DbType.String, ID) }, "DELETE FROM T_Nhoms WHERE PK_NhomID=@PK_NhomID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return intTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        public int Update(DataEntity Item)
        {
            try
            {
                int intTemp = _DataProviderCmd.Execute(Item, "Edit_Nhoms", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return intTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        public int UpdateEntity(DataEntity Item, string SetEntity, string Condition)
        {
            try
            {
                string strCommand = string.Empty;
                // If SetEntity or Condition is null or empty, nothing runs and 2 is returned, the
                // same value as the exception path. This means an UPDATE without a WHERE clause is
                // never built here.
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition))
                    return 2;
                // Example: SetEntity "X=@X" and Condition "PK_NhomID=@PK_NhomID" give UPDATE
                // T_Nhoms SET X=@X WHERE PK_NhomID=@PK_NhomID, with Item supplying both
                // parameters.
                strCommand = "UPDATE T_Nhoms SET " + SetEntity + " WHERE " + Condition;
                int intTemp = _DataProviderCmd.Execute(Item, strCommand, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return intTemp;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return 2;
            }
        }
        /// <summary>
        /// Message from the most recent call on this instance; each call that reaches the copy or
        /// catch step overwrites it.
        /// </summary>
        public string TALVONIAException { get { return _TALVONIAException; } }
        #endregion

    }

}
