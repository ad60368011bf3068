/*
 * Reads and writes rows of table T_Giat through a remote DataProvider proxy, which the constructor
 * obtains once, passing either SQL text built here or stored procedure names. A typical method
 * builds or chooses a command, calls the provider with UserContext.db, copies the provider's
 * TALVONIAException into the local field, and returns the provider's result. Errors are caught,
 * not propagated. A failed call yields an empty DataEntity, ListDataEntity or DataSet, or an
 * integer sentinel. TALVONIAException is therefore the only way for a caller to distinguish an
 * error from an empty answer.
 */
using System;

namespace TALVONIA.KEEP.DAL.DMS
{
	/// <summary>
	/// Summary description for DAL.Giat.
	/// </summary>
	public class DAL_Giat
	{
		#region -- Declare vars--
		/// <summary>
		/// Proxy to the remote provider, assigned once in the constructor and then shared by every
		/// data method of the instance.
		/// </summary>
		TALVONIADataService.DataProvider _DataProviderCmd;
		/// <summary>
		/// Error text of the latest call. It is replaced by the provider's message after a normal
		/// return, or by the exception message when a call throws.
		/// </summary>
		private string _TALVONIAException="";
		
		public DAL_Giat()
		{
            // GetObject creates a .NET Remoting proxy for the URL in UserContext.ConnecString
            // without reaching the server. Connection problems therefore appear at the first
            // method call, where the catch blocks store them as messages.
            _DataProviderCmd = (TALVONIADataService.DataProvider)Activator.GetObject(typeof(TALVONIADataService.DataProvider), IDE_Web.AppCode.UserContext.ConnecString);	
		}
		#endregion
		/// <summary>
		/// Search όv GetListDataReader
		/// </summary>
		/// <returns></returns>
        public System.Data.SqlClient.SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
		{
			return null;
        }
        public System.Data.SqlClient.SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item, string SQL)
		{
			return null;

        }
        public System.Data.SqlClient.SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item, string StoreName, ref int TotalRecords)
		{
			return null;
		}
		/// <summary>
		/// GetByID
		/// </summary>
		/// <returns></returns>
		public TALVONIADataService.DataEngine.DataEntity GetByID(string ID)
		{
			try
			{
				// PK_ID is bound as a typed String parameter named to match @PK_ID, so the ID's
				// characters never become part of the SQL text.
				TALVONIADataService.DataEngine.DataEntity ItemResulst=_DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_Giat WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
				// Taken even after a successful return, since the provider reports its own
				// failures through this property rather than by throwing.
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;									
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				// Failure yields an empty entity, never null, so a caller cannot tell a missing
				// row from an error without reading TALVONIAException.
				return new TALVONIADataService.DataEngine.DataEntity();
			}
		}
		public TALVONIADataService.DataEngine.DataEntity GetByID(string ID,string Query)
		{
			try
			{
				string _SQL=string.Empty;
				// Each single quote is doubled so the value stays one SQL string literal; for
				// example X'9 becomes X''9. A null ID becomes empty, so the query compares PK_ID
				// with '' instead of failing.
				string SafeID=(ID??string.Empty).Replace("'","''");
				// Query becomes the column list verbatim. Query "ColA" with ID X'9 produces SELECT
				// ColA FROM T_Giat WHERE PK_ID='X''9'; an empty Query selects all columns.
				if(string.IsNullOrEmpty(Query)==true)
					_SQL="SELECT * FROM T_Giat WHERE PK_ID ='"+SafeID+"'";
				else
					_SQL="SELECT "+Query+" FROM T_Giat WHERE PK_ID='"+SafeID+"' ";
				TALVONIADataService.DataEngine.DataEntity ItemResulst=_DataProviderCmd.GetDataEntity(_SQL, IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return new TALVONIADataService.DataEngine.DataEntity();
			}									
		}		
		/// <summary>
		/// GetListData
		/// </summary>
		/// <returns></returns>
		public TALVONIADataService.DataEngine.DataEntity GetDataEntity(TALVONIADataService.DataEngine.DataEntity Item,string StoreName)
		{
			try
			{
				// StoreName is executed as a stored procedure, and Item carries its parameters.
				TALVONIADataService.DataEngine.DataEntity ItemResulst=_DataProviderCmd.GetDataEntity(Item,StoreName,System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;
			}
			catch
			{
				// Nothing is recorded here, so after a throw TALVONIAException keeps the message
				// from the previous call on this instance.
				return new TALVONIADataService.DataEngine.DataEntity();
			}
		}
		public TALVONIADataService.DataEngine.DataEntity GetDataEntity(TALVONIADataService.DataEngine.DataEntity Item,string SelectEntity,string SetCondition)
		{
			try
			{
				string _SQL=string.Empty;
				// This method adds the WHERE keyword itself, so SetCondition must be a bare
				// predicate. For example, "ColA = @ColA" gives SELECT * FROM T_Giat WHERE ColA =
				// @ColA; leaving it empty reads every row.
				if(string.IsNullOrEmpty(SelectEntity)==true)
				{
					_SQL="SELECT * FROM T_Giat";
				}
				else
				{
					_SQL="SELECT "+SelectEntity+" FROM T_Giat";
				}
				if(string.IsNullOrEmpty(SetCondition)==false)
					_SQL=_SQL+" WHERE "+SetCondition;
				TALVONIADataService.DataEngine.DataEntity ItemResulst=_DataProviderCmd.GetDataEntity(Item,_SQL,System.Data.CommandType.Text,IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return new TALVONIADataService.DataEngine.DataEntity();
			}		
		}
		public TALVONIADataService.DataEngine.ListDataEntity GetListDataEntity(string SQL)
		{
			try
			{
				// Runs the caller's full statement unchanged; no table name is supplied here.
				TALVONIADataService.DataEngine.ListDataEntity ItemResulst=_DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return new TALVONIADataService.DataEngine.ListDataEntity();
			}
		}
		public TALVONIADataService.DataEngine.ListDataEntity GetListDataEntity(string Condition,string Query)
		{
			try
			{
				string _SQL=string.Empty;
				// WHERE 1=1 plus a trailing space lets Condition be appended directly, so it must
				// begin with its own AND. For example, "AND ColA = 5" gives SELECT * FROM T_Giat
				// WHERE 1=1 AND ColA = 5, and an empty Condition returns every row.
				if(string.IsNullOrEmpty(Query)==true)
					_SQL="SELECT * FROM T_Giat WHERE 1=1 ";
				else
					_SQL="SELECT "+Query+" FROM T_Giat WHERE 1=1 ";
				if(string.IsNullOrEmpty(Condition)==false)
					_SQL+=Condition;
				TALVONIADataService.DataEngine.ListDataEntity ItemResulst=_DataProviderCmd.GetListDataEntity(_SQL, IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return new TALVONIADataService.DataEngine.ListDataEntity();
			}
		}
		public TALVONIADataService.DataEngine.ListDataEntity GetListDataEntity(TALVONIADataService.DataEngine.DataEntity Item,string StoreName)
		{
			try
			{
				TALVONIADataService.DataEngine.ListDataEntity ItemResulst=_DataProviderCmd.GetListDataEntity(Item,StoreName,System.Data.CommandType.StoredProcedure,IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return new TALVONIADataService.DataEngine.ListDataEntity();
			}
		}
		public System.Data.DataSet GetListDataSet(string SQL)
		{
			try
			{
				System.Data.DataSet ItemResulst=_DataProviderCmd.GetListDataSet(SQL,IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return new System.Data.DataSet();
			}
		}
		public System.Data.DataSet GetListDataSet(string Condition,string Query)
		{
			try
			{
				string _SQL=string.Empty;
				// Produces the same text as GetListDataEntity(Condition, Query) and returns a
				// DataSet instead; keep the two query shapes in step when editing either.
				if(string.IsNullOrEmpty(Query)==true)
					_SQL="SELECT * FROM T_Giat WHERE 1=1 ";
				else
					_SQL="SELECT "+Query+" FROM T_Giat WHERE 1=1 ";
				if(string.IsNullOrEmpty(Condition)==false)
					_SQL+=Condition;
				System.Data.DataSet ItemResulst=_DataProviderCmd.GetListDataSet(_SQL,IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return new System.Data.DataSet();
			}
		}
		public System.Data.DataSet GetListDataSet(TALVONIADataService.DataEngine.DataEntity Item,string StoreName)
		{
			try
			{
				System.Data.DataSet ItemResulst=_DataProviderCmd.GetListDataSet(Item,StoreName,System.Data.CommandType.StoredProcedure,IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return ItemResulst;
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return new System.Data.DataSet();
			}
		}
		/// <summary>
		/// AddNew
		/// </summary>
		/// <returns></returns>
		public int AddNew(TALVONIADataService.DataEngine.DataEntity Item)
		{
			try
			{
				// Edit_Giat receives exactly the same call from AddNew as from Update, so nothing
				// sent from this class marks an insert apart from an update. The result is
				// Execute's int, or -1 after an exception.
				int Result=_DataProviderCmd.Execute(Item,"Edit_Giat",System.Data.CommandType.StoredProcedure,IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return Result;							
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return -1;
			}
		}
		/// <summary>
		/// AddNew
		/// </summary>
		/// <returns></returns>
		public int AddNew(TALVONIADataService.DataEngine.ListDataEntity Item)
		{
			return -1;
		}
		/// <summary>
		/// DeleteByID
		/// </summary>
		/// <returns></returns>
		public int DeleteByID(string ID)
		{
			try
			{
				int Result=_DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_Giat WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return Result;							
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return -1;
			}
		}				
		public int Update(TALVONIADataService.DataEngine.DataEntity Item)
		{
			try
			{
				int Result=_DataProviderCmd.Execute(Item,"Edit_Giat",System.Data.CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return Result;									
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return -1;
			}
		}
		/// <summary>
		/// UpdateEntity
		/// </summary>
		/// <param name="Item"></param>
		/// <param name="SetEntity"></param>
		/// <param name="Condition"></param>
		/// <returns></returns>
		public int UpdateEntity(TALVONIADataService.DataEngine.DataEntity Item,string SetEntity,string Condition)
		{		
			try
			{
				string _SQL=string.Empty;
				// When SET or WHERE text is missing, the method returns 2 without calling the
				// provider or changing the stored message, so an unfiltered UPDATE cannot be built
				// here. Unlike the other writes, the exception path below also returns 2 rather
				// than -1.
				if(string.IsNullOrEmpty(SetEntity)==true || string.IsNullOrEmpty(Condition)==true)
					return 2;
				// SetEntity "ColA = @ColA" with Condition "PK_ID = @PK_ID" yields UPDATE T_Giat
				// SET ColA = @ColA WHERE PK_ID = @PK_ID, with the values coming from Item.
				_SQL="UPDATE T_Giat SET "+SetEntity+" WHERE "+Condition;
				int Result=_DataProviderCmd.Execute(Item,_SQL,System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
				_TALVONIAException=_DataProviderCmd.TALVONIAException;
				return Result;									
			}
			catch(Exception ex)
			{
				_TALVONIAException=ex.Message;
				return 2;
			}
		}
		public string TALVONIAException
		{
			get
			{
				// Read-only view of the last error; only this class's data methods write it.
				return _TALVONIAException;
			}
		}
	}
}
