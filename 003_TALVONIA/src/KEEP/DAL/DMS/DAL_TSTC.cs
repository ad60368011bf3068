/*
 * Reads and writes rows of table T_TSTC in the database named by UserContext.db, through a remote
 * data provider created once per instance. Each working method builds a parameterized command, raw
 * SQL from caller fragments, or a stored procedure call, and passes it to the provider. It then
 * copies the provider's TALVONIAException into this object for callers. GetByAcc adds a lookup by
 * a caller-written condition that, with no column list, takes only the first matching row. Every
 * method with a try block catches all exceptions and returns an empty result object, -1, or 2 for
 * UpdateEntity. The stored message is replaced by later calls.
 */
using System;

using System.Data.SqlClient;
using TALVONIADataService.DataEngine;
using System.Data;
using IDE_Web.AppCode;
namespace TALVONIA.KEEP.DAL.DMS
{
    public class DAL_TSTC
    {

        /// <summary>
        /// The single provider proxy every method calls; set in the constructor and never replaced.
        /// </summary>
        private TALVONIADataService.DataProvider _DataProviderCmd;
        /// <summary>
        /// Message left by the last call that set it; empty until then and kept separately by each
        /// instance.
        /// </summary>
        private string _TALVONIAException = "";

        public DAL_TSTC()
        {
            // Activator.GetObject returns a remoting proxy for the well-known object at the URL in
            // UserContext.ConnecString without contacting it. A wrong address only fails on the
            // first data call, where the catch turns it into an empty result.
            _DataProviderCmd = (TALVONIADataService.DataProvider)Activator.GetObject(typeof(TALVONIADataService.DataProvider), UserContext.ConnecString);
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
        /// <summary>
        /// Cod is a complete WHERE predicate written by the caller, such as "COL1='X'", and goes
        /// into the SQL unchanged; null or empty Cod leaves a bare WHERE.
        /// </summary>
        public DataEntity GetByAcc(string Cod, string Query)
        {
            try
            {
            
                string strSQL = string.Empty;
                // Without Query the text asks for TOP 1, so at most one matching row comes back.
                // With Query there is no TOP, and Query itself must limit the rows if that is
                // wanted.
                if (string.IsNullOrEmpty(Query))
                    strSQL = "SELECT top 1 * FROM T_TSTC WHERE " + Cod;
                else
                    strSQL = "SELECT " + Query + " FROM T_TSTC WHERE " + Cod;

                DataEntity retValue = _DataProviderCmd.GetDataEntity(strSQL, UserContext.db);
                // Copied even on success, so a non-throwing provider error is still visible to the
                // caller.
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // Empty DataEntity on any exception; the reason is in TALVONIAException.
                return new DataEntity();
            }

        }

        public DataEntity GetByID(string ID)
        {
            try
            {
                // ID is bound as the String parameter @PK_ID, so it is never parsed as SQL text.
                DataEntity retValue = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_TSTC WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        
        public DataEntity GetByID(string ID, string Query)
        {
            try
            {
                
                string strSQL = string.Empty;
                // Single quotes are doubled to keep the value inside the literal; for example A'1
                // becomes A''1. Null ID turns into empty text, which matches only rows whose PK_ID
                // is ''.
                string safeID = (ID ?? string.Empty).Replace("'", "''");
                // Query is an optional raw column list between SELECT and FROM; without it every
                // column is read.
                if (string.IsNullOrEmpty(Query))
                    strSQL = "SELECT * FROM T_TSTC WHERE PK_ID ='" + safeID + "'";
                else
                    strSQL = "SELECT " + Query + " FROM T_TSTC WHERE PK_ID='" + safeID + "' ";

                DataEntity retValue = _DataProviderCmd.GetDataEntity(strSQL, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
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
                // StoreName names a stored procedure; Item goes to the provider with it.
                DataEntity retValue = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
            }
            catch
            {
                // Unlike the other catches, this one does not set TALVONIAException, so the
                // property may still describe an earlier call.
                return new DataEntity();
            }
        }

        public DataEntity GetDataEntity(DataEntity Item, string SelectEntity, string SetCondition)
        {
            try
            {
                              
                string strSQL = string.Empty;
                if (string.IsNullOrEmpty(SelectEntity))
                {                   
                    strSQL = "SELECT * FROM T_TSTC";
                }
                else
                {
                    strSQL = "SELECT " + SelectEntity + " FROM T_TSTC";
                }

                // WHERE is supplied here, so SetCondition holds only the predicate. For example,
                // "PK_ID=@PK_ID" produces SELECT * FROM T_TSTC WHERE PK_ID=@PK_ID; null or empty
                // reads the whole table.
                if (!string.IsNullOrEmpty(SetCondition))
                    strSQL = strSQL + " WHERE " + SetCondition;

                // Item is passed along with the text command.
                DataEntity retValue = _DataProviderCmd.GetDataEntity(Item, strSQL, CommandType.Text, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
            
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
                // The text runs exactly as supplied, so it may reference any table.
                ListDataEntity retValue = _DataProviderCmd.GetListDataEntity(SQL, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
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
                
                string strSQL = string.Empty;
                // WHERE 1=1 is always true, and its trailing space lets Condition start with AND.
                // For example, "AND COL1=2" gives SELECT * FROM T_TSTC WHERE 1=1 AND COL1=2.
                if (string.IsNullOrEmpty(Query))
                    strSQL = "SELECT * FROM T_TSTC WHERE 1=1 ";
                else
                    strSQL = "SELECT " + Query + " FROM T_TSTC WHERE 1=1 ";

                // Appended with no separator or check; null or empty returns all rows.
                if (!string.IsNullOrEmpty(Condition))
                    strSQL += Condition;


                ListDataEntity retValue = _DataProviderCmd.GetListDataEntity(strSQL, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
              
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
                // Stored procedure call returning a list; failures yield an empty ListDataEntity.
                ListDataEntity retValue = _DataProviderCmd.GetListDataEntity(Item, StoreName, CommandType.StoredProcedure, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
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
                DataSet retValue = _DataProviderCmd.GetListDataSet(SQL, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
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
                
                string strSQL = string.Empty;
                // Identical query building to GetListDataEntity(Condition, Query); only the
                // DataSet result differs.
                if (string.IsNullOrEmpty(Query))
                    strSQL = "SELECT * FROM T_TSTC WHERE 1=1 ";
                else
                    strSQL = "SELECT " + Query + " FROM T_TSTC WHERE 1=1 ";

                if (!string.IsNullOrEmpty(Condition))
                    strSQL += Condition;


                DataSet retValue = _DataProviderCmd.GetListDataSet(strSQL, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;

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
                DataSet retValue = _DataProviderCmd.GetListDataSet(Item, StoreName, CommandType.StoredProcedure, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

        /// <summary>
        /// AddNEw Du lieu
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            try
            {
                // Edit_TSTC is also what Update runs with the same arguments, so any
                // insert-or-edit choice depends on that procedure and Item's values.
                int retValue = _DataProviderCmd.Execute(Item, "Edit_TSTC", CommandType.StoredProcedure, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // -1 stands for a caught exception; otherwise the provider's Execute result is
                // returned as is.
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
                // The row is chosen by the parameter @PK_ID; the return value comes from Execute,
                // or -1 after an exception.
                int retValue = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_TSTC WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Update Data
        /// </summary>
        public int Update(DataEntity Item)
        {
            try
            {
                // Same call as AddNew(DataEntity).
                int retValue = _DataProviderCmd.Execute(Item, "Edit_TSTC", CommandType.StoredProcedure, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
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
                string SQL = string.Empty;

                // Returns 2 before any database work when either fragment is missing, so no UPDATE
                // without a WHERE is ever sent; TALVONIAException keeps its old value in that
                // case.
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition))
                    return 2;
                // Fragments are inserted unchanged. For example, SetEntity "COL1=1" and Condition
                // "PK_ID='B2'" give UPDATE T_TSTC SET COL1=1 WHERE PK_ID='B2'.
                SQL = "UPDATE T_TSTC SET " + SetEntity + " WHERE " + Condition;

                int retValue = _DataProviderCmd.Execute(Item, SQL, CommandType.Text, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return retValue;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // Failure here is 2, matching the missing-argument case, not the -1 used
                // elsewhere.
                return 2;
            }

        }


        /// <summary>
        /// Provider text after success, or the exception message after a caught failure; callers
        /// use it to explain empty or failure returns.
        /// </summary>
        public string TALVONIAException
        {
            get { return _TALVONIAException; }
        }

    }
}
