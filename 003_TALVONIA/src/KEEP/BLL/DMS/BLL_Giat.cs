/*
 * Forwards each query and write call to a single DAL_Giat object and hands back whatever that
 * object returns, adding no validation or logic. Each method then copies the data object's
 * TALVONIAException into its own field. As a result, the property reports the outcome of the last
 * forwarded call only, and a later call on the same instance replaces it.
 */
using System;
using System.Data;
using TALVONIADataService.DataEngine;
using TALVONIA.KEEP.DAL.DMS;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

namespace TALVONIA.KEEP.BLL.DMS
{
	public class BLL_Giat : IDisposable
	{
		/// <summary>
		/// Holds string.Empty until the first forwarded call, then the message copied from the most
		/// recent one.
		/// </summary>
		private string			_TALVONIAException	= string.Empty;
		/// <summary>
		/// Created in the constructor and reused by all methods, so the instance keeps one data
		/// object for its whole life.
		/// </summary>
		private DAL_Giat     		_objCmd = null;

		public BLL_Giat()
		{
			_objCmd = new DAL_Giat();
		}

		public string 	TALVONIAException{
			get{return _TALVONIAException;}
		}
 
		/// <summary>
		/// TotalRecords is a ref parameter handed on as is, so the caller's variable receives the
		/// count written by DAL_Giat. The returned reader keeps its connection open until it is
		/// closed, so the caller must close it.
		/// </summary>
		public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
		{
			SqlDataReader _Result = _objCmd.GetListDataReader(SQL, ref TotalRecords); 
			// This assignment runs after the data call so the message reflects that call rather
			// than an earlier one.
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result;
		} 

		public SqlDataReader GetListDataReader(DataEntity Item, string SQL)
		{
			SqlDataReader _Result = _objCmd.GetListDataReader(Item, SQL); 
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result;
		} 

		public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
		{
			SqlDataReader _Result = _objCmd.GetListDataReader(Item, StoreName, ref TotalRecords); 
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result;
		} 

		public DataEntity	GetByID(string ID)
		{
			DataEntity _Result = _objCmd.GetByID(ID);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		/// <summary>
		/// Both the ID and the query string reach DAL_Giat untouched; how they combine is decided
		/// there.
		/// </summary>
		public DataEntity GetByID(string ID, string Query)
		{
			DataEntity _Result = _objCmd.GetByID(ID, Query); 
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public DataEntity GetDataEntity(DataEntity Item, string StoreName)
		{
			DataEntity _Result = _objCmd.GetDataEntity(Item, StoreName);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public ListDataEntity GetListDataEntity(string SQL)
		{
			ListDataEntity _Result = _objCmd.GetListDataEntity(SQL);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public ListDataEntity GetListDataEntity(string Condition, string Query)
		{
			ListDataEntity _Result = _objCmd.GetListDataEntity(Condition, Query);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
		{
			ListDataEntity _Result = _objCmd.GetListDataEntity(Item, StoreName);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public DataSet GetListDataSet(string SQL)
		{
			// Passing null as the second argument routes this one-string form to the same data
			// method the Condition/Query overload uses.
			DataSet _Result = _objCmd.GetListDataSet(SQL, null);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public DataSet GetListDataSet(string Condition, string Query)
		{
			DataSet _Result = _objCmd.GetListDataSet(Condition, Query);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public DataSet GetListDataSet(DataEntity Item, string StoreName)
		{
			DataSet _Result = _objCmd.GetListDataSet(Item, StoreName);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public int AddNew(DataEntity Item)
		{
			int _Result = _objCmd.AddNew(Item);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		/// <summary>
		/// This overload copies the data layer's message into TALVONIAException, as the others do.
		/// </summary>
		public int AddNew(ListDataEntity Item)
		{
			int _Result = _objCmd.AddNew(Item);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result;
		}

		public int DeleteByID(string ID)
		{
			// The returned count is not checked here; callers look at it and at TALVONIAException
			// to judge the result.
			int _Result = _objCmd.DeleteByID(ID);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public int Update(DataEntity Item)
		{
			int _Result = _objCmd.Update(Item);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		public int UpdateEntity(DataEntity Item, string SetEntity,string Condition)
		{
            int _Result = _objCmd.UpdateEntity(Item, SetEntity, Condition);
			_TALVONIAException = _objCmd.TALVONIAException;
			return _Result; 
		}

		#region IDisposable Members

		/// <summary>
		/// Empty body: disposing releases no resources and leaves the DAL_Giat instance undisposed.
		/// </summary>
		public void Dispose()
		{
			 
		}

		#endregion
	}
}
