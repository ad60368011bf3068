/*
 * Business-layer wrapper that forwards each query and each insert, update and delete to a single
 * DAL_SHIP instance. Results come back unchanged. After every call the DAL's TALVONIAException
 * message is copied into this object, so the TALVONIAException property always reflects the most
 * recent call. Check that property immediately after the call of interest, because the next call
 * overwrites it. Nothing is validated, cached or transformed here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TALVONIADataService;
using TALVONIADataService.DataEngine;
using TALVONIA.KEEP.DAL.DMS;
using IDE_Web.AppCode;

namespace TALVONIA.KEEP.BLL.DMS
{
    public class BLL_SHIP : IDisposable
    {
        #region Private Properties

        /// <summary>
        /// Last error message taken from the DAL. It stays empty until the first forwarded call
        /// copies one.
        /// </summary>
        string _TALVONIAException = "";
        /// <summary>
        /// Created once in the constructor and reused by every method, so this object and its DAL
        /// share one error state for their whole lifetime.
        /// </summary>
        TALVONIA.KEEP.DAL.DMS.DAL_SHIP _objCmd = null;

        #endregion

        #region Constructor and Destructor

        public BLL_SHIP()
        {
            _objCmd = new TALVONIA.KEEP.DAL.DMS.DAL_SHIP();
        }

        /// <summary>
        /// Replaced, not appended, on every call, so only the latest call's message survives.
        /// </summary>
        public string TALVONIAException { get { return _TALVONIAException; } }

        #endregion

        #region IDisposable Members

        #region Default Command
        /// <summary>
        /// The ref TotalRecords is handed straight to the DAL, so its count reaches the caller. The
        /// returned reader is not closed in this method.
        /// </summary>
        public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
            SqlDataReader dtrTemp = _objCmd.GetListDataReader(SQL, ref TotalRecords);
            _TALVONIAException = _objCmd.TALVONIAException;
            return dtrTemp;
        }

        public SqlDataReader GetListDataReader(DataEntity Item, string SQL)
        {
            SqlDataReader dtrTemp = _objCmd.GetListDataReader(Item, SQL);
            _TALVONIAException = _objCmd.TALVONIAException;
            return dtrTemp;
        }

        /// <summary>
        /// StoreName names the procedure and Item carries its parameters, while TotalRecords comes
        /// back by ref as in the SQL overload.
        /// </summary>
        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
        {
            SqlDataReader dtrTemp = _objCmd.GetListDataReader(Item, StoreName, ref TotalRecords);
            _TALVONIAException = _objCmd.TALVONIAException;
            return dtrTemp;
        }

        /// <summary>
        /// Returned exactly as the DAL gives it. Whether the lookup failed is told by
        /// TALVONIAException, not by the entity.
        /// </summary>
        public DataEntity GetByID(string ID)
        {
            DataEntity objTemp = _objCmd.GetByID(ID);
            _TALVONIAException = _objCmd.TALVONIAException;
            return objTemp;
        }

        public DataEntity GetByAcc(string Cod, string Query)
        {
            DataEntity objTemp = _objCmd.GetByAcc(Cod, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return objTemp;
        }

        public DataEntity GetByID(string ID, string Query)
        {
            DataEntity objTemp = _objCmd.GetByID(ID, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return objTemp;
        }

        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            DataEntity objTemp = _objCmd.GetDataEntity(Item, StoreName);
            _TALVONIAException = _objCmd.TALVONIAException;
            return objTemp;
        }

        public ListDataEntity GetListDataEntity(string SQL)
        {
            ListDataEntity ListTemp = _objCmd.GetListDataEntity(SQL);
            _TALVONIAException = _objCmd.TALVONIAException;
            return ListTemp;
        }

        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            ListDataEntity ListTemp = _objCmd.GetListDataEntity(Condition, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return ListTemp;
        }

        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            ListDataEntity ListTemp = _objCmd.GetListDataEntity(Item, StoreName);
            _TALVONIAException = _objCmd.TALVONIAException;
            return ListTemp;
        }
        /// <summary>
        /// Passes null as the second argument of the DAL's two-argument overload, so only the SQL
        /// text is supplied.
        /// </summary>
        public DataSet GetListDataSet(string SQL)
        {
            DataSet ListTemp = _objCmd.GetListDataSet(SQL, null);
            _TALVONIAException = _objCmd.TALVONIAException;
            return ListTemp;
        }

        public DataSet GetListDataSet(string Condition, string Query)
        {
            DataSet ListTemp = _objCmd.GetListDataSet(Condition, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return ListTemp;
        }

        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            DataSet ListTemp = _objCmd.GetListDataSet(Item, StoreName);
            _TALVONIAException = _objCmd.TALVONIAException;
            return ListTemp;
        }

        /// <summary>
        /// The DAL's result is passed back without interpretation; callers judge success from it
        /// and from TALVONIAException.
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            int intTemp = _objCmd.AddNew(Item);
            _TALVONIAException = _objCmd.TALVONIAException;
            return intTemp;
        }

        public int AddNew(ListDataEntity Item)
        {
            int intTemp = _objCmd.AddNew(Item);
            _TALVONIAException = _objCmd.TALVONIAException;
            return intTemp;
        }

        /// <summary>
        /// No check on ID is made here before the DAL receives it.
        /// </summary>
        public int DeleteByID(string ID)
        {
            int intTemp = _objCmd.DeleteByID(ID);
            _TALVONIAException = _objCmd.TALVONIAException;
            return intTemp;
        }

        public int Update(DataEntity Item)
        {
            int intTemp = _objCmd.Update(Item);
            _TALVONIAException = _objCmd.TALVONIAException;
            return intTemp;
        }

        /// <summary>
        /// SetEntity and Condition reach the DAL exactly as given, with no check at this layer.
        /// </summary>
        public int UpdateEntity(DataEntity Item, string SetEntity, string Condition)
        {
            int intTemp = _objCmd.UpdateEntity(Item, SetEntity, Condition);
            _TALVONIAException = _objCmd.TALVONIAException;
            return intTemp;
        }
        #endregion

        public void Dispose()
        {

        }

        #endregion

    }
}
