/*
 * Wraps one DAL_Users instance, created in the constructor, and passes each read, insert, update
 * and delete call straight to it. After every call the DAL's TALVONIAException text is copied into
 * this object's own field, so callers can read the last error from the business layer without
 * touching the DAL. Results come back unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TALVONIADataService.DataEngine;

namespace TALVONIA.BLL.DMS          
{
	public class BLL_Users:IDisposable
    {
		#region "Members"
		/// <summary>
		/// Empty until the first call. Every method overwrites it with the DAL's text, so it
		/// reflects only the most recent call and must be read before the next one.
		/// </summary>
		string _TALVONIAException="";
		TALVONIA.DAL.DMS.DAL_Users _objCmd =null;
		#endregion
		
		public BLL_Users()
		{
			// Created once per instance and shared by every method, so all calls on one object go
			// through the same DAL object.
			_objCmd = new TALVONIA.DAL.DMS.DAL_Users();
		}
		#region "Properties"
		public string TALVONIAException
		{
			get{return _TALVONIAException;}
		}
		#endregion
		#region "Methods"
		/// <summary>
		/// TotalRecords is passed by ref through to the DAL, so whatever count the DAL writes
		/// reaches the caller. The open reader is handed back as is and nothing here closes it, so
		/// the caller must.
		/// </summary>
		public SqlDataReader GetListDataReader(string SQL,ref int TotalRecords)
		{
			SqlDataReader drc=_objCmd.GetListDataReader(SQL,ref TotalRecords);
			_TALVONIAException=_objCmd.TALVONIAException;
			return drc;
		}
		public SqlDataReader GetListDataReader(DataEntity Item,string SQL)
		{
			SqlDataReader drc=_objCmd.GetListDataReader(Item,SQL);
			_TALVONIAException=_objCmd.TALVONIAException;
			return drc;
		}
		public SqlDataReader GetListDataReader(DataEntity Item,string StoreName,ref int TotalRecords)
		{
			SqlDataReader drc=_objCmd.GetListDataReader(Item,StoreName,ref TotalRecords);
			_TALVONIAException=_objCmd.TALVONIAException;
			return drc;
		}
		public DataEntity GetByID(string ID)
		{
			DataEntity rc=_objCmd.GetByID(ID);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public DataEntity GetByID(string ID,string Query)
		{
			DataEntity rc=_objCmd.GetByID(ID,Query);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public DataEntity GetDataEntity(DataEntity Item,string StoreName)
		{
			DataEntity rc=_objCmd.GetDataEntity(Item,StoreName);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public ListDataEntity GetListDataEntity(string SQL)
		{
			ListDataEntity rc=_objCmd.GetListDataEntity(SQL);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public ListDataEntity GetListDataEntity(string Condition,string Query)
		{
			ListDataEntity rc=_objCmd.GetListDataEntity(Condition,Query);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public ListDataEntity GetListDataEntity(DataEntity Item,string StoreName)
		{
			ListDataEntity rc=_objCmd.GetListDataEntity(Item,StoreName);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public DataSet GetListDataSet(string SQL)
		{
			// The SQL text goes in the DAL's first argument with null as the second, so this
			// reuses the DAL's two-argument overload instead of a one-argument form.
			DataSet rc=_objCmd.GetListDataSet(SQL, null);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public DataSet GetListDataSet(string Condition,string Query)
		{
			DataSet rc=_objCmd.GetListDataSet(Condition,Query);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public DataSet GetListDataSet(DataEntity Item,string StoreName)
		{
			DataSet rc=_objCmd.GetListDataSet(Item,StoreName);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public int AddNew(DataEntity Item)
		{
			int rc=_objCmd.AddNew(Item);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public int AddNew(ListDataEntity Item)
		{
			// Like the other methods, this overload copies the DAL message after the call.
			int rc=_objCmd.AddNew(Item);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public int DeleteByID(string ID)
		{
			int rc=_objCmd.DeleteByID(ID);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public int Update(DataEntity Item)
		{
			int rc=_objCmd.Update(Item);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
		public int UpdateEntity(DataEntity Item, string SetEntity, string Condition)
		{
			int rc=_objCmd.UpdateEntity(Item, SetEntity, Condition);
			_TALVONIAException=_objCmd.TALVONIAException;
			return rc;
		}
        #endregion

        #region IDisposable Members

        /// <summary>
        /// The body is empty, so calling it, including from a using block, releases nothing held by
        /// this object.
        /// </summary>
        public void Dispose()
        {

        }

        #endregion
    }
}
