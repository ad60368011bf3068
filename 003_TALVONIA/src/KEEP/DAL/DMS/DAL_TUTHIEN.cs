/*
 * Reads and writes rows of T_TUTHIEN through a remote data provider that the constructor obtains
 * once and the query methods reuse. Each query method takes one of three forms: a stored procedure
 * name with a parameter entity, a parameterised text command, or a SELECT, UPDATE or DELETE built
 * by concatenating caller-supplied fragments. After a provider call the provider's
 * TALVONIAException text is copied into this instance. Most methods also catch exceptions, store
 * the message and return an empty result, -1 or 2. Callers read the TALVONIAException property
 * after a call to learn whether it failed.
 */
using System;
using System.Data.SqlClient;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.DAL.DMS
{
    public class DAL_TUTHIEN
    {
        /// <summary>
        /// Proxy to the remote provider that all database work goes through; each call separately
        /// selects the database with UserContext.db.
        /// </summary>
        private TALVONIADataService.DataProvider _DataProviderCmd;
        /// <summary>
        /// Error text from the latest provider call or caught exception that set it; starts empty
        /// and is overwritten, not accumulated.
        /// </summary>
        private string _TALVONIAException = "";

        public DAL_TUTHIEN()
        {
            // Activator.GetObject only builds a remoting proxy for the URL in ConnecString without
            // contacting the server, so a bad address surfaces later as an exception caught inside
            // the calling methods.
            _DataProviderCmd = (TALVONIADataService.DataProvider)Activator.GetObject(typeof(TALVONIADataService.DataProvider), IDE_Web.AppCode.UserContext.ConnecString);
        }

        /// <summary>
        /// Ignores its arguments and returns null without touching the provider or the error text;
        /// the next two overloads behave the same way.
        /// </summary>
        public SqlDataReader GetListDataReader(string SQL, ref Int32 TotalRecords)
        {
            return null;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string SQL)
        {
            return null;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref Int32 TotalRecords)
        {
            return null;
        }

        public DataEntity GetByID(string ID)
        {
            try
            {
                // ID is bound as a string parameter to @PK_ID rather than spliced into the SQL
                // text.
                DataEntity Result = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_TUTHIEN WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                // An exception leaves an empty entity, so callers tell a failure from a missing
                // row only by reading TALVONIAException.
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }

        }

        /// <summary>
        /// Cod is used verbatim as the whole WHERE clause. With no Query only the first row is
        /// fetched, e.g. Cod "Ma='A1'" gives SELECT top 1 * FROM T_TUTHIEN WHERE Ma='A1'; with
        /// Query those columns are selected and the SQL adds no row limit.
        /// </summary>
        public DataEntity GetByAcc(string Cod, string Query)
        {
            try
            {
                string SQL = string.Empty;
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT top 1 * FROM T_TUTHIEN WHERE " + Cod;
                else
                    SQL = "SELECT " + Query + " FROM T_TUTHIEN WHERE " + Cod;
                DataEntity Result = _DataProviderCmd.GetDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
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
                string SQL = string.Empty;
                // Doubles each single quote so the ID stays inside the quoted literal, e.g. O'B
                // becomes O''B; a null ID is treated as empty rather than throwing.
                string SafeID = (ID ?? string.Empty).Replace("'", "''");

                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_TUTHIEN WHERE PK_ID ='" + SafeID + "'";
                else
                    SQL = "SELECT " + Query + " FROM T_TUTHIEN WHERE PK_ID='" + SafeID + "' ";


                DataEntity Result = _DataProviderCmd.GetDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }

        /// <summary>
        /// Runs StoreName as a stored procedure with Item's entries as parameters. Unlike the other
        /// methods, its catch stores no message, so TALVONIAException keeps an earlier call's value
        /// when this one throws.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                DataEntity Result = _DataProviderCmd.GetDataEntity(Item, StoreName, System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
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
                string SQL = string.Empty;

                if (string.IsNullOrEmpty(SelectEntity))
                {
                    SQL = "SELECT * FROM T_TUTHIEN";
                }
                else
                {
                    SQL = "SELECT " + SelectEntity + " FROM T_TUTHIEN";
                }

                if (!string.IsNullOrEmpty(SetCondition)) SQL = SQL + " WHERE " + SetCondition;

                DataEntity Result = _DataProviderCmd.GetDataEntity(Item, SQL, System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }

        /// <summary>
        /// Runs SQL exactly as given; nothing limits it to T_TUTHIEN.
        /// </summary>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            try
            {
                ListDataEntity Result = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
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
                string SQL = string.Empty;
                // WHERE 1=1 lets Condition be appended directly, so Condition must start with a
                // connector: "AND Ten='x'" yields SELECT * FROM T_TUTHIEN WHERE 1=1 AND Ten='x',
                // and an empty Condition returns the whole table.
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_TUTHIEN WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_TUTHIEN WHERE 1=1 ";

                if (!string.IsNullOrEmpty(Condition))
                    SQL = SQL + Condition;

                ListDataEntity Result = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }

        /// <summary>
        /// Same stored-procedure call as GetDataEntity(Item, StoreName) but returns a list, and
        /// this one does record the exception message.
        /// </summary>
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                ListDataEntity Result = _DataProviderCmd.GetListDataEntity(Item, StoreName, System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }

        public System.Data.DataSet GetListDataSet(string SQL)
        {
            try
            {
                System.Data.DataSet Result = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new System.Data.DataSet();
            }
        }

        public System.Data.DataSet GetListDataSet(string Condition, string Query)
        {
            try
            {
                string SQL = string.Empty;
                // Same SQL assembly as GetListDataEntity(Condition, Query), returned as a DataSet
                // instead.
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_TUTHIEN WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_TUTHIEN WHERE 1=1 ";

                if (!string.IsNullOrEmpty(Condition))
                    SQL = SQL + Condition;

                System.Data.DataSet Result = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new System.Data.DataSet();
            }
        }

        public System.Data.DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            try
            {
                System.Data.DataSet Result = _DataProviderCmd.GetListDataSet(Item, StoreName, System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new System.Data.DataSet();
            }
        }

        public Int32 AddNew(DataEntity Item)
        {
            try
            {
                // AddNew and Update both run Edit_TUTHIEN and differ only in this flag, false
                // here. The entry is added to the caller's own Item object, which keeps it after
                // the call.
                Item.Add(new Entity("IsUpdateOrAdd", System.Data.DbType.Boolean, false));
                Int32 Result = _DataProviderCmd.Execute(Item, "Edit_TUTHIEN", System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // -1 marks a caught exception; on success the value is whatever Execute returns.
                return -1;
            }
        }

        /// <summary>
        /// Ignores the list and returns -1, the same value the other methods use for failure,
        /// without recording any error text.
        /// </summary>
        public Int32 AddNew(ListDataEntity Item)
        {
            return -1;
        }

        public Int32 DeleteByID(string ID)
        {
            try
            {
                // Deletes by PK_ID bound as a parameter; returns Execute's result, or -1 if an
                // exception was caught.
                Int32 Result = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_TUTHIEN WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        public Int32 Update(DataEntity Item)
        {
            try
            {
                // Same call as AddNew with IsUpdateOrAdd set to true, again appended to the
                // caller's Item.
                Item.Add(new Entity("IsUpdateOrAdd", System.Data.DbType.Boolean, true));
                Int32 Result = _DataProviderCmd.Execute(Item, "Edit_TUTHIEN", System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        public Int32 UpdateEntity(DataEntity Item, string SetEntity, string Condition)
        {
            try
            {
                string SQL = string.Empty;
                // Returns 2 when either fragment is empty, which means every UPDATE built here has
                // a WHERE clause; 2 is also the caught-exception code, and this early return
                // leaves TALVONIAException unchanged.
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition))
                    return 2;
                // Example: SetEntity "Ten=@Ten" and Condition "PK_ID=@PK_ID" give UPDATE T_TUTHIEN
                // SET Ten=@Ten WHERE PK_ID=@PK_ID, with the values taken from Item.
                SQL = "UPDATE T_TUTHIEN SET " + SetEntity + " WHERE " + Condition;
                Int32 Result = _DataProviderCmd.Execute(Item, SQL, System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return 2;
            }
        }

        /// <summary>
        /// Read-only view of the last stored error text; it stays empty until a call sets it.
        /// </summary>
        public string TALVONIAException
        {
            get { return _TALVONIAException; }
        }
    }
}
