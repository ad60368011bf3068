/*
 * Reads and writes rows of table T_SHIP through a DataProvider remoting proxy that the constructor
 * creates, and every provider call passes UserContext.db as the database. Lookups either bind
 * DataEntity values to @-named parameters, call a stored procedure, or concatenate caller-supplied
 * column lists and WHERE fragments into SELECT text, and return a DataEntity, ListDataEntity or
 * DataSet. Changes go through the Edit_SHIP procedure, a parameterized DELETE keyed on PK_SHIP, or
 * an assembled UPDATE. Each try block catches all exceptions and returns an empty object or a
 * sentinel int instead of throwing. Error text is kept per instance in _TALVONIAException and
 * overwritten by each call, so TALVONIAException describes only the most recent one.
 */
#region Using directives

using System;
using TALVONIADataService.DataEngine;
using TALVONIADataService;
using System.Data.SqlClient;
using System.Data;

#endregion

namespace TALVONIA.KEEP.DAL.DMS
{
    /// <summary>
    /// Holds one provider proxy and the latest error text, and each public method makes at most one
    /// provider call.
    /// </summary>
    public class DAL_SHIP
    {
        #region Ten field trong class

        /// <summary>
        /// Remote DataProvider proxy through which every query and command here runs.
        /// </summary>
        private DataProvider _DataProviderCmd;
        /// <summary>
        /// Error text from the most recent call: either the provider's own TALVONIAException after
        /// the call returns, or the caught exception's message. It is empty until a call sets it.
        /// </summary>
        private string _TALVONIAException = "";

        #endregion

        public DAL_SHIP()
        {
            // Activator.GetObject creates a .NET Remoting proxy for the object at the URL in
            // UserContext.ConnecString. Connection trouble appears as an exception on the first
            // method that uses the proxy, and that method's catch turns it into error text.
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

        /// <summary>
        /// Reads one T_SHIP row by key, with the ID bound as a string parameter rather than written
        /// into the SQL.
        /// </summary>
        public DataEntity GetByID(string ID)
        {
            try
            {
                // The single Entity is named PK_SHIP to match the @PK_SHIP placeholder in the
                // command text.
                DataEntity _data = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_SHIP", System.Data.DbType.String, ID) }, "SELECT * FROM T_SHIP WHERE PK_SHIP=@PK_SHIP", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            } catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // Returns an empty DataEntity rather than null on failure; the reason is available
                // only through TALVONIAException.
                return new DataEntity();
            }
        }

        /// <summary>
        /// Cod is inserted verbatim after WHERE, so "PK_SHIP='A1'" gives SELECT top 1 * FROM T_SHIP
        /// WHERE PK_SHIP='A1'. An empty Cod leaves a dangling WHERE, which fails as SQL.
        /// </summary>
        public DataEntity GetByAcc(string Cod, string Query)
        {
            try
            {
                string _sql = string.Empty;
                // Only the no-Query branch limits the query with top 1. With a column list, all
                // matching rows are sent back to the provider, which builds the one DataEntity.
                if (string.IsNullOrEmpty(Query))
                    _sql = "SELECT top 1 * FROM T_SHIP WHERE " + Cod;
                else
                    _sql = "SELECT " + Query + " FROM T_SHIP WHERE " + Cod;
                // This provider overload runs plain SQL and takes no parameter entity.
                DataEntity _data = _DataProviderCmd.GetDataEntity(_sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }
        /// <summary>
        /// Does the same key lookup as GetByID(string), but writes the key into the SQL so that
        /// Query can choose the columns. Quotes are doubled to keep the key inside the literal, so
        /// X'Y becomes 'X''Y'. A null ID becomes empty and matches PK_SHIP = ''.
        /// </summary>
        public DataEntity GetByID(string ID, string Query)
        {
            try
            {
                string _sql = string.Empty;
                if (string.IsNullOrEmpty(Query))
                    _sql = "SELECT * FROM T_SHIP WHERE PK_SHIP ='" + (ID ?? string.Empty).Replace("'", "''") + "'";
                else
                    _sql = "SELECT " + Query + " FROM T_SHIP WHERE PK_SHIP='" + (ID ?? string.Empty).Replace("'", "''") + "' ";
                DataEntity _data = _DataProviderCmd.GetDataEntity(_sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }

        /// <summary>
        /// Executes StoreName as a stored procedure with Item's entries as its parameters, and
        /// returns a single DataEntity.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                DataEntity _data = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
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
                string _SQL = string.Empty;
                if (string.IsNullOrEmpty(SelectEntity))
                {
                    _SQL = "SELECT * FROM T_SHIP";
                }
                else
                {
                    _SQL = "SELECT " + SelectEntity + " FROM T_SHIP";
                }
                // WHERE is added here, so SetCondition is a bare predicate without AND. An empty
                // SetCondition reads every row.
                if (!string.IsNullOrEmpty(SetCondition))
                    _SQL = _SQL + " WHERE " + SetCondition;
                DataEntity _data = _DataProviderCmd.GetDataEntity(Item, _SQL, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
        }

		/// <summary>
		/// Runs whatever SQL the caller passes, unchanged.
		/// </summary>
		public ListDataEntity GetListDataEntity(string SQL)
        {
            try
            {
                ListDataEntity _data = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }

        /// <summary>
        /// Condition is glued directly onto "WHERE 1=1 ", so it must open with AND. "AND
        /// PK_SHIP='A1'" gives SELECT * FROM T_SHIP WHERE 1=1 AND PK_SHIP='A1'.
        /// </summary>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            try
            {
                string _sql = string.Empty;
                // The always-true 1=1 lets the query stand alone when Condition is empty,
                // returning every row.
                if (string.IsNullOrEmpty(Query))
                    _sql = "SELECT * FROM T_SHIP WHERE 1=1 ";
                else
                    _sql = "SELECT " + Query + " FROM T_SHIP WHERE 1=1 ";
                if (!string.IsNullOrEmpty(Condition))
                    _sql = _sql + Condition;
                ListDataEntity _data = _DataProviderCmd.GetListDataEntity(_sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }

        /// <summary>
        /// Stored-procedure form that returns every result row as a ListDataEntity.
        /// </summary>
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                ListDataEntity _data = _DataProviderCmd.GetListDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }

		/// <summary>
		/// DataSet form of GetListDataEntity(string); on failure it returns a new DataSet with no
		/// tables.
		/// </summary>
		public DataSet GetListDataSet(string SQL)
        {
            try
            {
                DataSet _data = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

		/// <summary>
		/// DataSet form of GetListDataEntity(Condition, Query), with the same leading-AND rule for
		/// Condition.
		/// </summary>
		public DataSet GetListDataSet(string Condition, string Query)
        {
            try
            {
                string _sql = string.Empty;
                if (string.IsNullOrEmpty(Query))
                    _sql = "SELECT * FROM T_SHIP WHERE 1=1 ";
                else
                    _sql = "SELECT " + Query + " FROM T_SHIP WHERE 1=1 ";
                if (!string.IsNullOrEmpty(Condition))
                    _sql = _sql + Condition;
                DataSet _data = _DataProviderCmd.GetListDataSet(_sql, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

		/// <summary>
		/// Calls StoreName with Item's parameters and returns the result as a DataSet.
		/// </summary>
		public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            try
            {
                DataSet _data = _DataProviderCmd.GetListDataSet(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _data;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

        /// <summary>
        /// Returns the provider's Execute result, or -1 when an exception is caught.
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            try
            {
                // AddNew and Update issue the same Edit_SHIP call with identical arguments, so
                // their behaviour is the same. Any distinction between insert and update comes
                // only from the procedure and from Item.
                int _ret = _DataProviderCmd.Execute(Item, "Edit_SHIP", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ret;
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
        /// Deletes the row whose PK_SHIP equals ID, with ID bound as a parameter; returns Execute's
        /// result or -1 after an exception.
        /// </summary>
        public int DeleteByID(string ID)
        {
            try
            {
                int _ret = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_SHIP", System.Data.DbType.String, ID) }, "DELETE FROM T_SHIP WHERE PK_SHIP=@PK_SHIP", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ret;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Makes exactly the same provider call as AddNew(DataEntity).
        /// </summary>
        public int Update(DataEntity Item)
        {
            try
            {
                int _ret = _DataProviderCmd.Execute(Item, "Edit_SHIP", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ret;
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
                string _sqlString = string.Empty;
                // If either fragment is null or empty, the method returns 2 before any database
                // call and leaves the error text unchanged, so an UPDATE without a WHERE never
                // gets built.
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition))
                    return 2;
                _sqlString = "UPDATE T_SHIP SET " + SetEntity + " WHERE " + Condition;
                int _ret = _DataProviderCmd.Execute(Item, _sqlString, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _ret;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // This method returns 2 after an exception, while the other writes return -1.
                return 2;
            }
        }

        #region Public properties
		/// <summary>
		/// Holds the error text of the last call on this instance only; any later call replaces it.
		/// </summary>
		public string TALVONIAException
        {
            get
            {
                return _TALVONIAException;
            }
        }
        #endregion
    }
}
