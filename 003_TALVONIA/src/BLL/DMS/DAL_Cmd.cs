/*
 * Forwards queries and commands to a DataProvider proxy obtained once in the constructor, and
 * passes the current user's database from UserContext to each provider call. After a call, most
 * methods copy the provider's TALVONIAException into _TALVONIAException, or store the exception
 * message if the call throws, so the field holds the text from the latest call. Failures are
 * caught and come back as null, an empty object or -1, depending on the method. RunSQLQuery does
 * not use the provider; it runs a statement over its own SqlConnection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TALVONIADataService.DataEngine;
namespace TALVONIA.BLL.DMS
{
    /// <summary>
    /// Các hàm thực thi kết nối CSDL.
    /// </summary>
    public class DAL_Cmd
    {
        /// <summary>
        /// Proxy shared by every wrapper method; it is set only in the constructor, so each DAL_Cmd
        /// talks to one endpoint for its whole life.
        /// </summary>
        private TALVONIADataService.DataProvider _DataProviderCmd;
        /// <summary>
        /// Latest error text, starting as "". Each successful call overwrites it with the
        /// provider's own error text, so a stale message is replaced even when the call works.
        /// </summary>
        private string _TALVONIAException = "";

        /// <summary>
        /// Khởi tạo kết nối CSDL
        /// </summary>
        public DAL_Cmd()
        {
          // Activator.GetObject creates a proxy for the DataProvider at the address held in
          // UserContext.ConnecString. No remote call is made at this point, so a bad address only
          // shows up on the first data call.
          _DataProviderCmd = (TALVONIADataService.DataProvider)Activator.GetObject(typeof(TALVONIADataService.DataProvider),IDE_Web.AppCode.UserContext.ConnecString);
        }

        #region Hàm GetListDataReader(SQL)
        public SqlDataReader GetListDataReader(string SQL)
        {
            return null;
        }
        #endregion
        #region Hàm GetListDataReader(Item,storeName)
        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName)
        {
            return null;
        }
        #endregion
        #region Hàm GetListDataSet(Item,StoreName)
        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
        {
            return null;
        }
        #endregion

        #region Hàm GetListDataSet(SQL)
        public DataSet GetListDataSet(string SQL)
        {
            try
            {
                DataSet _RowResult = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _RowResult;
            }
            catch (Exception ex)
            {
                // This overload returns null on failure, while the Item overload below returns an
                // empty DataSet, so callers must handle both.
                _TALVONIAException = ex.Message;
                return null;
            }
        }
        #endregion
        #region Hàm GetListDataSet(Item,StoreName)
        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            try
            {
                DataSet _RowResult = _DataProviderCmd.GetListDataSet(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _RowResult;
            }
            catch (Exception ex)
            {
                // An empty DataSet here lets callers read its Tables collection without a null
                // check; only the message tells failure apart from no data.
                _TALVONIAException = ex.Message; 
                return new DataSet();
            }
        }
        #endregion     

        #region Hàm GetDataEntity(SQL)
        public DataEntity GetDataEntity(string SQL)
        {
            try
            {
                DataEntity _iItem = _DataProviderCmd.GetDataEntity(SQL, IDE_Web.AppCode.UserContext.db);

                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _iItem;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // Null on failure, with the message kept in _TALVONIAException.
                return null;
            }
        }
        #endregion
        #region Hàm GetDataEntity(Item,StoreName)
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                // The StoreName argument is run as a stored procedure, with Item's values supplied
                // to it by the provider.
                DataEntity _Result = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _Result;
            }
            catch
            {
                // This catch does not record the message, so _TALVONIAException keeps the text
                // left by the previous call.
                return new DataEntity();
            }
        }
        #endregion

        #region Hàm GetListDataEntity(SQL)
        public ListDataEntity GetListDataEntity(string SQL)
        {
            try
            {
                ListDataEntity _rIArrList = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                  _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _rIArrList;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // An empty list is returned on failure, the same as for a query with no rows.
                return new ListDataEntity();
            }
        }
        #endregion
        #region Hàm GetListDataEntity(Item,StoreName)
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                ListDataEntity _rIArrList = _DataProviderCmd.GetListDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _rIArrList;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        #endregion

        #region Hàm ExecuteObj(Item,StoreName)
        public int ExecuteObj(DataEntity Item, string StoreName)
        {
            try
            {
                // On success the provider's return value is passed through unchanged; only a
                // thrown exception produces -1.
                int _iRows = _DataProviderCmd.Execute(Item, StoreName, CommandType.StoredProcedure,IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _iRows;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1; // trả về lổi 
            }
        }
        #endregion
        #region Hàm ExecuteObj(SQL)
        public int ExecuteObj(string SQL)
        {
            try
            {
                // The null item and CommandType.Text make the provider run SQL as plain text with
                // no parameters.
                int _iRow = _DataProviderCmd.Execute(null, SQL, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return _iRow;
            }
            catch (Exception ex)
            {
                 _TALVONIAException = ex.Message;
                return -1;
            }
        }
        #endregion
        

        /// <summary>
        /// Chạy câu lệnh SQL
        /// </summary>
        /// <param name="ConnectionString"></param>
        /// <param name="query"></param>
        /// <returns></returns>
        public string RunSQLQuery(string ConnectionString, string query)
        {
            try
            {
                // The using blocks close the connection and dispose the command even when Open or
                // ExecuteNonQuery throws.
                using (SqlConnection cn = new SqlConnection(ConnectionString))
                {
                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(query, cn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                // An empty string means success; any other value is the exception message, and
                // _TALVONIAException is left untouched.
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

    }
}
