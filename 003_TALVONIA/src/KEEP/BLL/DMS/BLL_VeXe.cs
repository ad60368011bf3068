/*
 * Forwards each data operation for one record kind to a single DAL_XeVe object and returns that
 * object's result as it stands. Each method follows one order: the DAL_XeVe call, then a copy of
 * its TALVONIAException into this class's field, then the return. That field is shared across
 * every method of the instance, so the message describing one call survives only until the next
 * call returns. GetListDataSet(string) is the one method that adds an argument, passing null as
 * the second.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TALVONIA.KEEP.DAL.DMS;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.BLL.DMS
{
    public class BLL_VeXe : IDisposable
    {
        /// <summary>
        /// Empty string until the first call; each returning call overwrites it with DAL_XeVe's
        /// message.
        /// </summary>
        private string _TALVONIAException = "";
        /// <summary>
        /// Created in the constructor and used by every method of this instance.
        /// </summary>
        private DAL_XeVe _objCmd = null;
        public BLL_VeXe()
        {
            _objCmd = new DAL_XeVe();
        }

        public string TALVONIAException
        {
            get { return _TALVONIAException; }
        }

        /// <summary>
        /// TotalRecords is passed by ref, so the data layer's count reaches the caller. An
        /// exception from DAL_XeVe skips the message copy, so TALVONIAException still holds the
        /// previous call's message.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
            System.Data.SqlClient.SqlDataReader result = _objCmd.GetListDataReader(SQL, ref TotalRecords);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }

        /// <summary>
        /// The returned reader is passed along untouched; nothing in this class reads or closes it.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetListDataReader(DataEntity Item, string SQL)
        {
            System.Data.SqlClient.SqlDataReader result = _objCmd.GetListDataReader(Item, SQL);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }
        public System.Data.SqlClient.SqlDataReader GetListDataReader(DataEntity Item, string StoreName,
                                                                     ref int TotalRecords)
        {
            System.Data.SqlClient.SqlDataReader result = _objCmd.GetListDataReader(Item, StoreName, ref TotalRecords);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }

        public DataEntity GetByID(string ID)
        {
            DataEntity result = _objCmd.GetByID(ID);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }

        /// <summary>
        /// Query is forwarded alongside ID with no change; the entity returned is DAL_XeVe's own
        /// result.
        /// </summary>
        public DataEntity GetByID(string ID, string Query)
        {
            DataEntity result = _objCmd.GetByID(ID, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            DataEntity result = _objCmd.GetDataEntity(Item, StoreName);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }
        public ListDataEntity GetListDataEntity(string SQL)
        {
            ListDataEntity result = _objCmd.GetListDataEntity(SQL);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            ListDataEntity result = _objCmd.GetListDataEntity(Condition, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            ListDataEntity result = _objCmd.GetListDataEntity(Item, StoreName);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }

        /// <summary>
        /// Supplies null as the second argument of the data layer's GetListDataSet; the caller
        /// controls only the SQL text.
        /// </summary>
        public System.Data.DataSet GetListDataSet(string SQL)
        {
            System.Data.DataSet result = _objCmd.GetListDataSet(SQL, null);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }

        public System.Data.DataSet GetListDataSet(string Condition, string Query)
        {
            System.Data.DataSet result = _objCmd.GetListDataSet(Condition, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }

        public System.Data.DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            System.Data.DataSet result = _objCmd.GetListDataSet(Item, StoreName);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }

        /// <summary>
        /// The integer result is returned unchecked, carrying whatever meaning DAL_XeVe gives it.
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            int result = _objCmd.AddNew(Item);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }
        /// <summary>
        /// This overload copies the data layer's message into TALVONIAException, as the others do.
        /// </summary>
        public int AddNew(ListDataEntity Item)
        {
            int result = _objCmd.AddNew(Item);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }
        public int DeleteByID(string ID)
        {
            int result = _objCmd.DeleteByID(ID);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }

        public int Update(DataEntity Item)
        {
            int result = _objCmd.Update(Item);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }
        /// <summary>
        /// Item, SetEntity and Condition reach DAL_XeVe.UpdateEntity exactly as passed in.
        /// </summary>
        public int UpdateEntity(DataEntity Item, string SetEntity, string Condition)
        {
            int result = _objCmd.UpdateEntity(Item, SetEntity, Condition);
            _TALVONIAException = _objCmd.TALVONIAException;
            return result;
        }

        /// <summary>
        /// Empty body: disposing leaves _objCmd and any previously returned reader untouched.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
