/*
 * Gives pages read and write access to three tables, T_Diem_May, T_Diem and T_MatHang, through
 * three classes of the same shape that differ only in table and stored-procedure names. Each
 * constructor gets a remoting proxy for TALVONIADataService.DataProvider from
 * UserContext.ConnecString. Every method then either builds SQL text or names a stored procedure,
 * hands it with the connection key UserContext.db to that proxy, and returns the provider's
 * result. After each call the provider's TALVONIAException text is copied into the class's own
 * field. When the call throws, the exception message is stored instead, and the method returns an
 * empty DataEntity, ListDataEntity or DataSet, or a -1 or 2 status. Callers learn of failures by
 * reading the TALVONIAException property right after a call on the same instance, because the next
 * call overwrites it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.DAL.DMS
{

  /// <summary>
  /// Data access for table T_Diem_May and stored procedure Edit_Diem_May. An instance keeps one
  /// proxy and one error text, so calls that interleave on a shared instance overwrite each other's
  /// error message.
  /// </summary>
  public class DAL_May
  {
      /// <summary>
      /// Remoting proxy created once in the constructor and used by every method; no method
      /// replaces it.
      /// </summary>
      private TALVONIADataService.DataProvider _DataProviderCmd;

      /// <summary>
      /// Last error text. It starts as the empty string and is replaced after each provider call,
      /// either by the provider's own TALVONIAException or by a caught exception's message.
      /// </summary>
      private string _TALVONIAException = "";

      /// <summary>
      /// DataAccessProvider constructor.
      /// </summary>
      public DAL_May()
      {
          // Activator.GetObject builds a proxy for the well-known object at the URL held in
          // UserContext.ConnecString. If that object cannot be reached, the failure shows up on a
          // method call, where the try blocks turn it into an empty result plus a message.
          _DataProviderCmd = (TALVONIADataService.DataProvider)Activator.GetObject(typeof(TALVONIADataService.DataProvider), IDE_Web.AppCode.UserContext.ConnecString);
      }

      #region "============Select methods========================="

      public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
      {
          #region
          return (null);

          #endregion
      }

      public SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item, string SQL)
      {
          return (null);
      }

      public SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item, string StoreName, ref int TotalRecords)
      {
          return (null);
      }

      public DataEntity GetByID(string ID)
      {
          #region
          try
          {
              // For ID "A1" the command text stays SELECT * FROM T_Diem_May WHERE PK_ID=@PK_ID and
              // "A1" travels as a DbType.String value. CommandType.Text marks the second argument
              // as SQL rather than a procedure name.
              DataEntity Result = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_Diem_May WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
              // Copied after every successful return too, so whatever message an earlier call left
              // is replaced by what the provider reports for this call.
              _TALVONIAException = _DataProviderCmd.TALVONIAException;
              return Result;
          }
          catch (Exception ex)
          {
              // A thrown call yields an empty DataEntity rather than null, so callers detect
              // failure through TALVONIAException, not through a null check.
              _TALVONIAException = ex.Message;
              return new DataEntity();
          }
          #endregion
      }

      /// <summary>
      /// Same lookup as GetByID(ID) but with an optional column list. The key goes into the SQL
      /// text as a quoted literal instead of a parameter.
      /// </summary>
      public DataEntity GetByID(string ID, string Query)
        {
            #region
            try
            {
                string szQuery = string.Empty;
                // Doubles every single quote so the value stays inside its literal: ID O'B becomes
                // O''B, giving PK_ID ='O''B'. A null ID becomes the empty string, so the query
                // then looks for PK_ID =''.
                string safeID = (ID ?? string.Empty).Replace("'", "''");
                // An empty or null Query selects every column. Otherwise Query is placed as given
                // between SELECT and FROM, so Query "PK_ID" gives SELECT PK_ID FROM T_Diem_May
                // WHERE PK_ID='...' and Query must be a valid column list.
                if (string.IsNullOrEmpty(Query))
                    szQuery = "SELECT * FROM T_Diem_May WHERE PK_ID ='" + safeID + "'";
                else
                    szQuery = "SELECT " + Query + " FROM T_Diem_May WHERE PK_ID='" + safeID + "' ";

                // This provider overload takes only SQL text and the connection key, with no
                // parameter list, which is why the ID is embedded in the text above.
                DataEntity Result = _DataProviderCmd.GetDataEntity(szQuery, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
            #endregion
        }

        /// <summary>
        /// Runs the stored procedure named by StoreName, with Item as its parameter set, and
        /// returns the provider's single entity.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                DataEntity Result = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch
            {
                // This catch records nothing. After a thrown call, TALVONIAException still holds
                // the text from the previous call on this instance.
                return new DataEntity();
            }

        }
        public DataEntity GetDataEntity(DataEntity Item, string SelectEntity, string SetCondition)
        {
            #region
            try
            {
                string szSQLQuery = string.Empty;
                // Null and "" both fall back to *. Whitespace-only text does not fall back and
                // would be used as the column list.
                if ((SelectEntity == "") || (SelectEntity == null))
                {
                    szSQLQuery = "SELECT * FROM T_Diem_May";
                }
                else
                {
                    szSQLQuery = "SELECT " + SelectEntity + " FROM T_Diem_May";
                }

                // The WHERE keyword is added here, so SetCondition must be the bare predicate.
                // With no SetCondition, every row of T_Diem_May is selected.
                if (!string.IsNullOrEmpty(SetCondition)) szSQLQuery = szSQLQuery + " WHERE " + SetCondition;

                // Item travels with the text even when SetCondition is empty; the provider
                // receives it either way.
                DataEntity Td = _DataProviderCmd.GetDataEntity(Item, szSQLQuery, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Td;
            }
            catch (Exception ex)
            {
              
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
            #endregion
            
        }


        /// <summary>
        /// Runs SQL exactly as given. Nothing here ties it to T_Diem_May, so any query the
        /// connection key allows will run, and an empty ListDataEntity comes back if the call
        /// throws.
        /// </summary>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            #region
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
            #endregion

        }
        /// <summary>
        /// Lists T_Diem_May rows filtered by Condition, which is appended after a constant WHERE
        /// 1=1.
        /// </summary>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            #region
            try
            {
                string SQL = string.Empty;
                // The fixed 1=1 lets Condition always begin with a connector: Condition "AND
                // PK_ID='A1'" yields SELECT * FROM T_Diem_May WHERE 1=1 AND PK_ID='A1'. The
                // trailing space in the literal separates 1=1 from the appended text.
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_Diem_May WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_Diem_May WHERE 1=1 ";

                // Condition is appended with no added space or keyword, so it must bring its own
                // AND, OR or ORDER BY. An empty or null Condition returns every row.
                if (!string.IsNullOrEmpty(Condition)) SQL += Condition;

                // Uses the text-only overload, so any values in Condition must already be literals
                // in the string.
                ListDataEntity Result = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }

            #endregion
        }
        /// <summary>
        /// Many-row counterpart of GetDataEntity(Item, StoreName). Unlike that method, its catch
        /// does record the exception message.
        /// </summary>
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                ListDataEntity Result = _DataProviderCmd.GetListDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }

        }

        //Dataset
        public DataSet GetListDataSet(String SQL)
        {
            // Passes SQL straight to the provider and returns its DataSet. On a thrown call the
            // new DataSet returned holds no tables.
            try
            {
                DataSet Result = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

        /// <summary>
        /// Builds the same SQL as GetListDataEntity(Condition, Query) and differs only in returning
        /// a DataSet, so a change to the query shape has to be made in both.
        /// </summary>
        public DataSet GetListDataSet(String Condition, string Query)
        {
            try
            {
                string SQL = string.Empty;
                // As with the list version, Query replaces * and Condition follows WHERE 1=1 with
                // its own leading connector.
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_Diem_May WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_Diem_May WHERE 1=1 ";

                if (!string.IsNullOrEmpty(Condition)) SQL += Condition;

                DataSet Result = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }

        }

        /// <summary>
        /// Runs StoreName as a stored procedure with Item's parameters and returns the provider's
        /// DataSet.
        /// </summary>
        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            try
            {
                DataSet Result = _DataProviderCmd.GetListDataSet(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
               
                _TALVONIAException = ex.Message;
                return new DataSet();
            }

        }

        #endregion

        #region "============Add new methods========================="
        /// <summary>
        /// Inserts through Edit_Diem_May with the same arguments Update passes. Anything that makes
        /// the procedure insert rather than update must therefore be carried in Item.
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            try
            {
                // Execute's return value is passed back unchanged; only a thrown call is mapped to
                // -1 here.
                int Result = _DataProviderCmd.Execute(Item, "Edit_Diem_May", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                
                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        public int AddNew(ListDataEntity Item)
        {
            return (-1);
        }

        #endregion

        #region ========Delete methods========================
        /// <summary>
        /// Delete record by Primary Key
        /// </summary>
        /// <param name="ID">Primary Key</param>
        /// <returns>
        /// -1 = Delete Failed
        /// </returns>
        public int DeleteByID(string ID)
        {
            try
            {
                // Deletes by primary key, with PK_ID bound as a string parameter as in
                // GetByID(ID). ID is not checked before the call, and -1 is returned only when the
                // call throws.
                int Result = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_Diem_May WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                
                _TALVONIAException = ex.Message;
                return -1;
            }

        }

        #endregion

        #region "====================Update methods============"
        /// <summary>
        /// Runs the same procedure with the same arguments as AddNew(Item), and likewise maps a
        /// thrown call to -1.
        /// </summary>
        public int Update(DataEntity Item)
        {
            try
            {
                int Result = _DataProviderCmd.Execute(Item, "Edit_Diem_May", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                
                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Builds UPDATE T_Diem_May SET SetEntity WHERE Condition and executes it with Item as the
        /// parameter set. Both fragments are required.
        /// </summary>
        public int UpdateEntity(DataEntity Item, String SetEntity, String Condition)
        {
            #region
            try
            {
                string SLQQuery = string.Empty;
                // This early return of 2 leaves TALVONIAException untouched. Because an empty
                // Condition is refused, this method never sends an UPDATE without a WHERE clause.
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition)) return 2;
                // Example: SetEntity "PK_ID=@NewID" and Condition "PK_ID=@PK_ID" give UPDATE
                // T_Diem_May SET PK_ID=@NewID WHERE PK_ID=@PK_ID, and Item must then carry both
                // named values.
                SLQQuery = "UPDATE T_Diem_May SET " + SetEntity + " WHERE " + Condition;  

                int Result = _DataProviderCmd.Execute(Item, SLQQuery, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;    
                // A thrown call also returns 2, the same code as a missing fragment, but this time
                // with the exception message stored.
                return 2;
            }
             #endregion
        }
        /// <summary>
        /// Read-only view of the last error text. Read it right after the call it concerns, since
        /// any later call on this instance replaces it.
        /// </summary>
        public string TALVONIAException
        {
            get
            {
                return _TALVONIAException;
            }
        }
    }

   
    #endregion

    /// <summary>
    /// Same members and behaviour as DAL_May, bound to table T_Diem and procedure Edit_Diem, plus
    /// GetByAcc, which takes a whole WHERE predicate.
    /// </summary>
    public class DAL_Diem
    {
        /// <summary>
        /// Each DAL_Diem instance creates its own proxy.
        /// </summary>
        private TALVONIADataService.DataProvider _DataProviderCmd;

        /// <summary>
        /// Error text for this instance only; a failure in a DAL_May or DAL_MatHang call does not
        /// show up here.
        /// </summary>
        private string _TALVONIAException = "";

        /// <summary>
        /// DataAccessProvider constructor.
        /// </summary>
        public DAL_Diem()
        {
            // Uses the same UserContext.ConnecString URL as the other two constructors.
            _DataProviderCmd = (TALVONIADataService.DataProvider)Activator.GetObject(typeof(TALVONIADataService.DataProvider), IDE_Web.AppCode.UserContext.ConnecString);
        }

        #region "============Select methods========================="

        public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
            #region
            return (null);

            #endregion
        }

        public SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item, string SQL)
        {
            return (null);
        }

        public SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item, string StoreName, ref int TotalRecords)
        {
            return (null);
        }

        public DataEntity GetByID(string ID)
        {
            #region
            try
            {
                DataEntity Result = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_Diem WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
            #endregion
        }

        /// <summary>
        /// Fetches a T_Diem row for an arbitrary predicate Cod, which is placed directly after
        /// WHERE.
        /// </summary>
        public DataEntity GetByAcc(string Cod, string Query)
        {
            #region
            try
            {
                string szQuery = string.Empty;
                // Without Query, only the first matching row is requested via TOP 1. With Query
                // there is no TOP, so Query must include it, e.g. "top 1 PK_ID", if only one row
                // is wanted. An empty Cod leaves the statement ending in WHERE, which is not valid
                // SQL.
                if (string.IsNullOrEmpty(Query))
                    szQuery = "SELECT top 1 * FROM T_Diem WHERE " + Cod;
                else
                    szQuery = "SELECT " + Query + " FROM T_Diem WHERE " + Cod;

                // No parameter list is passed, so Cod must hold literal values rather than @
                // names.
                DataEntity Result = _DataProviderCmd.GetDataEntity(szQuery, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
            #endregion
        }

        /// <summary>
        /// Optional-column lookup on T_Diem with the key embedded as a quoted literal.
        /// </summary>
        public DataEntity GetByID(string ID, string Query)
        {
            #region
            try
            {
                string szQuery = string.Empty;
                // ID "a'b" is embedded as 'a''b', and a null ID as ''.
                string safeID = (ID ?? string.Empty).Replace("'", "''");
                if (string.IsNullOrEmpty(Query))
                    szQuery = "SELECT * FROM T_Diem WHERE PK_ID ='" + safeID + "'";
                else
                    szQuery = "SELECT " + Query + " FROM T_Diem WHERE PK_ID='" + safeID + "' ";

                DataEntity Result = _DataProviderCmd.GetDataEntity(szQuery, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
            #endregion
        }

        /// <summary>
        /// Stored-procedure lookup on behalf of T_Diem callers, returning one entity.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                DataEntity Result = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch
            {
                // As in DAL_May, a thrown call here leaves the previous error text in place.
                return new DataEntity();
            }

        }
        /// <summary>
        /// Selects from T_Diem with an optional column list and predicate, binding Item's values to
        /// names used in SetCondition.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, string SelectEntity, string SetCondition)
        {
            #region
            try
            {
                string szSQLQuery = string.Empty;
                // Null or "" means all columns.
                if ((SelectEntity == "") || (SelectEntity == null))
                {
                    szSQLQuery = "SELECT * FROM T_Diem";
                }
                else
                {
                    szSQLQuery = "SELECT " + SelectEntity + " FROM T_Diem";
                }

                // SetCondition gets WHERE prefixed here and must not include it itself.
                if (!string.IsNullOrEmpty(SetCondition)) szSQLQuery = szSQLQuery + " WHERE " + SetCondition;

                DataEntity Td = _DataProviderCmd.GetDataEntity(Item, szSQLQuery, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Td;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
            #endregion

        }


        /// <summary>
        /// Runs complete SQL text; T_Diem is not implied.
        /// </summary>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            #region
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
            #endregion

        }
        /// <summary>
        /// Filters T_Diem rows after WHERE 1=1. Condition must start with its own connector, e.g.
        /// "AND PK_ID='A1'".
        /// </summary>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            #region
            try
            {
                string SQL = string.Empty;
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_Diem WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_Diem WHERE 1=1 ";

                // An empty Condition leaves only 1=1, so all rows are listed.
                if (!string.IsNullOrEmpty(Condition)) SQL += Condition;

                ListDataEntity Result = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }

            #endregion
        }
        /// <summary>
        /// Runs StoreName with Item's parameters and returns many rows, storing the message if the
        /// call throws.
        /// </summary>
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                ListDataEntity Result = _DataProviderCmd.GetListDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }

        }

        //Dataset
        public DataSet GetListDataSet(String SQL)
        {
            // Returns the provider's DataSet for the given SQL, or an empty DataSet on a thrown
            // call.
            try
            {
                DataSet Result = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

        /// <summary>
        /// DataSet form of GetListDataEntity(Condition, Query) with identical SQL construction for
        /// T_Diem.
        /// </summary>
        public DataSet GetListDataSet(String Condition, string Query)
        {
            try
            {
                string SQL = string.Empty;
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_Diem WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_Diem WHERE 1=1 ";

                // Condition is concatenated straight after "WHERE 1=1 " with nothing added between
                // them.
                if (!string.IsNullOrEmpty(Condition)) SQL += Condition;

                DataSet Result = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }

        }

        /// <summary>
        /// Stored-procedure form returning the provider's DataSet.
        /// </summary>
        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            try
            {
                DataSet Result = _DataProviderCmd.GetListDataSet(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return new DataSet();
            }

        }

        #endregion

        #region "============Add new methods========================="
        /// <summary>
        /// Inserts through Edit_Diem, the procedure Update also runs, and returns Execute's result,
        /// or -1 on a thrown call.
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            try
            {
                int Result = _DataProviderCmd.Execute(Item, "Edit_Diem", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        public int AddNew(ListDataEntity Item)
        {
            return (-1);
        }

        #endregion

        #region ========Delete methods========================
        /// <summary>
        /// Delete record by Primary Key
        /// </summary>
        /// <param name="ID">Primary Key</param>
        /// <returns>
        /// -1 = Delete Failed
        /// </returns>
        public int DeleteByID(string ID)
        {
            try
            {
                // Delete on T_Diem with the key bound to @PK_ID. ID goes to the provider
                // unchecked.
                int Result = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_Diem WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return -1;
            }

        }

        #endregion

        #region "====================Update methods============"
        /// <summary>
        /// Runs Edit_Diem with the same arguments as AddNew(Item).
        /// </summary>
        public int Update(DataEntity Item)
        {
            try
            {
                int Result = _DataProviderCmd.Execute(Item, "Edit_Diem", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Free-form UPDATE on T_Diem. Status 2 means an empty SetEntity or Condition, or a thrown
        /// call; otherwise Execute's value is returned.
        /// </summary>
        public int UpdateEntity(DataEntity Item, String SetEntity, String Condition)
        {
            #region
            try
            {
                string SLQQuery = string.Empty;
                // Returning here skips the provider call and does not change TALVONIAException.
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition)) return 2;
                SLQQuery = "UPDATE T_Diem SET " + SetEntity + " WHERE " + Condition;

                int Result = _DataProviderCmd.Execute(Item, SLQQuery, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return 2;
            }
            #endregion
        }
        /// <summary>
        /// Last error text of this DAL_Diem instance.
        /// </summary>
        public string TALVONIAException
        {
            get
            {
                return _TALVONIAException;
            }
        }
    }


    #endregion


    /// <summary>
    /// Same members and behaviour as DAL_May, bound to table T_MatHang and procedure Edit_MatHang.
    /// </summary>
    public class DAL_MatHang
    {
        /// <summary>
        /// Per-instance proxy.
        /// </summary>
        private TALVONIADataService.DataProvider _DataProviderCmd;

        /// <summary>
        /// Error text for this instance only, starting empty.
        /// </summary>
        private string _TALVONIAException = "";

        /// <summary>
        /// DataAccessProvider constructor.
        /// </summary>
        public DAL_MatHang()
        {
            // Same URL source as the other constructors.
            _DataProviderCmd = (TALVONIADataService.DataProvider)Activator.GetObject(typeof(TALVONIADataService.DataProvider), IDE_Web.AppCode.UserContext.ConnecString);
        }

        #region "============Select methods========================="

        public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
            #region
            return (null);

            #endregion
        }

        public SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item, string SQL)
        {
            return (null);
        }

        public SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item, string StoreName, ref int TotalRecords)
        {
            return (null);
        }

        public DataEntity GetByID(string ID)
        {
            #region
            try
            {
                DataEntity Result = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_MatHang WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
            #endregion
        }

        /// <summary>
        /// Optional-column lookup on T_MatHang that embeds the key as a quoted literal.
        /// </summary>
        public DataEntity GetByID(string ID, string Query)
        {
            #region
            try
            {
                string szQuery = string.Empty;
                // Doubled quotes keep the ID inside its literal; a null ID becomes ''.
                string safeID = (ID ?? string.Empty).Replace("'", "''");
                if (string.IsNullOrEmpty(Query))
                    szQuery = "SELECT * FROM T_MatHang WHERE PK_ID ='" + safeID + "'";
                else
                    szQuery = "SELECT " + Query + " FROM T_MatHang WHERE PK_ID='" + safeID + "' ";

                // Text-only call with no parameters, which is why the ID is embedded above.
                DataEntity Result = _DataProviderCmd.GetDataEntity(szQuery, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
            #endregion
        }

        /// <summary>
        /// Runs StoreName as a procedure with Item's parameters and returns one entity.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                DataEntity Result = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch
            {
                // This catch stores no message, so the previous error text stays.
                return new DataEntity();
            }

        }
        /// <summary>
        /// Selects from T_MatHang with an optional column list and a WHERE predicate added only
        /// when SetCondition is non-empty.
        /// </summary>
        public DataEntity GetDataEntity(DataEntity Item, string SelectEntity, string SetCondition)
        {
            #region
            try
            {
                string szSQLQuery = string.Empty;
                if ((SelectEntity == "") || (SelectEntity == null))
                {
                    szSQLQuery = "SELECT * FROM T_MatHang";
                }
                else
                {
                    szSQLQuery = "SELECT " + SelectEntity + " FROM T_MatHang";
                }

                // Without SetCondition every T_MatHang row is read.
                if (!string.IsNullOrEmpty(SetCondition)) szSQLQuery = szSQLQuery + " WHERE " + SetCondition;

                DataEntity Td = _DataProviderCmd.GetDataEntity(Item, szSQLQuery, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Td;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return new DataEntity();
            }
            #endregion

        }


        /// <summary>
        /// Runs the caller's SQL as given.
        /// </summary>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            #region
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
            #endregion

        }
        /// <summary>
        /// Filters T_MatHang rows after WHERE 1=1. Condition needs its own leading connector, and
        /// an empty Condition lists every row.
        /// </summary>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            #region
            try
            {
                string SQL = string.Empty;
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_MatHang WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_MatHang WHERE 1=1 ";

                // Appended with no separator, so Condition such as "AND PK_ID='A1'" relies on the
                // space after 1=1.
                if (!string.IsNullOrEmpty(Condition)) SQL += Condition;

                ListDataEntity Result = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }

            #endregion
        }
        /// <summary>
        /// Many-row stored-procedure call; its catch records the exception message.
        /// </summary>
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                ListDataEntity Result = _DataProviderCmd.GetListDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }

        }

        //Dataset
        public DataSet GetListDataSet(String SQL)
        {
            // Pass-through of SQL text, returning an empty DataSet on a thrown call.
            try
            {
                DataSet Result = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }

        /// <summary>
        /// Same SQL construction as GetListDataEntity(Condition, Query) for T_MatHang, returned as
        /// a DataSet.
        /// </summary>
        public DataSet GetListDataSet(String Condition, string Query)
        {
            try
            {
                string SQL = string.Empty;
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_MatHang WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_MatHang WHERE 1=1 ";

                if (!string.IsNullOrEmpty(Condition)) SQL += Condition;

                DataSet Result = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }

        }

        /// <summary>
        /// Stored-procedure form returning the provider's DataSet.
        /// </summary>
        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            try
            {
                DataSet Result = _DataProviderCmd.GetListDataSet(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return new DataSet();
            }

        }

        #endregion

        #region "============Add new methods========================="
        /// <summary>
        /// Inserts through Edit_MatHang, which Update also runs with identical arguments.
        /// </summary>
        public int AddNew(DataEntity Item)
        {
            try
            {
                int Result = _DataProviderCmd.Execute(Item, "Edit_MatHang", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        public int AddNew(ListDataEntity Item)
        {
            return (-1);
        }

        #endregion

        #region ========Delete methods========================
        /// <summary>
        /// Delete record by Primary Key
        /// </summary>
        /// <param name="ID">Primary Key</param>
        /// <returns>
        /// -1 = Delete Failed
        /// </returns>
        public int DeleteByID(string ID)
        {
            try
            {
                // Deletes the T_MatHang row whose PK_ID equals the bound ID; a thrown call gives
                // -1.
                int Result = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_MatHang WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return -1;
            }

        }

        #endregion

        #region "====================Update methods============"
        /// <summary>
        /// Same call as AddNew(Item), so the two methods differ only by name.
        /// </summary>
        public int Update(DataEntity Item)
        {
            try
            {
                int Result = _DataProviderCmd.Execute(Item, "Edit_MatHang", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {

                _TALVONIAException = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Free-form UPDATE on T_MatHang that requires both fragments and returns 2 when either is
        /// empty.
        /// </summary>
        public int UpdateEntity(DataEntity Item, String SetEntity, String Condition)
        {
            #region
            try
            {
                string SLQQuery = string.Empty;
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition)) return 2;
                // Item supplies any @ names used in SetEntity or Condition.
                SLQQuery = "UPDATE T_MatHang SET " + SetEntity + " WHERE " + Condition;

                int Result = _DataProviderCmd.Execute(Item, SLQQuery, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // 2 again, now with the exception message stored.
                return 2;
            }
            #endregion
        }
        /// <summary>
        /// Last error text of this DAL_MatHang instance, replaced by each later call except the
        /// early-return and message-less catch paths.
        /// </summary>
        public string TALVONIAException
        {
            get
            {
                return _TALVONIAException;
            }
        }
    }


    #endregion

}
