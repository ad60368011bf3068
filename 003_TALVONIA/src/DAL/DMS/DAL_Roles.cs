using System;
using System.Data;
using System.Data.SqlClient;
using TALVONIADataService;
using TALVONIADataService.DataEngine;

/// <summary>
/// Description: Class thao tác CSDL với bảng T_Roles
/// </summary>

namespace TALVONIA.DAL.DMS
{
    /// <summary>
    /// Data access for T_Roles through the remote DataProvider. Read methods catch exceptions and
    /// return an empty DataEntity, ListDataEntity or DataSet. Write methods return a status code.
    /// Each call copies its error text into TALVONIAException.
    /// </summary>
    public class DAL_Roles
    {

        #region "Constructor"
        public DAL_Roles()
        {
            
            // Activator.GetObject only builds a .NET Remoting proxy for the URL in
            // UserContext.ConnecString and does not contact the server. A wrong address shows up
            // on the first data call, inside that call's catch.
            _DataProviderCmd = (DataProvider)Activator.GetObject( 
                typeof(TALVONIADataService.DataProvider), IDE_Web.AppCode.UserContext.ConnecString);
        }

        #endregion

        #region "Private variables"  
        /// <summary>
        /// Every query and command in this class goes through this proxy and passes UserContext.db
        /// as its last argument.
        /// </summary>
        private TALVONIADataService.DataProvider _DataProviderCmd;
        
        /// <summary>
        /// biến lưu thông tin lỗi, thông báo lỗi lấy ra từ Database (cột Exception trong bảng T_Exception khi thực hiện thao tác bằng Stored Procedures )
        /// </summary>
        private string _TALVONIAException = "";
        #endregion

        #region "Public methods"

        #region GetListDataReader
        /// <summary>
        /// Lấy danh sách từ Reader.
        /// </summary>
        /// <returns>SqlDataReader.</returns>
        public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
            return null;
        }

        /// <summary>
        /// Lấy danh sách từ Datareader.
        /// </summary>
        /// <returns>SqlDataReader.</returns>
        public SqlDataReader GetListDataReader(DataEntity Item, string SQL)
        {
            return null;
        }

        /// <summary>
        /// Lấy danh sách từ Datareader.
        /// </summary>
        /// <returns>SqlDataReader.</returns>
        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
        {
           return null;
        }
        #endregion

        #region GetByID
        /// <summary>
        /// Lấy đối tượng DataEntity từ ID.
        /// </summary>
        /// <returns>DataEntity.</returns>
        public DataEntity GetByID(string ID)
        {
            try
            {
                // A failed call returns a new empty DataEntity instead of null, with the message
                // in TALVONIAException. Check that property to tell an error from a row that was
                // not found.
                DataEntity Item = _DataProviderCmd.GetDataEntity_ByID("@PK_RolesID", ID, "T_Roles_GetByID", IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return new DataEntity();
            }
        }

        /// <summary>
        /// Lấy đối tượng DataEntity từ ID.
        /// </summary>
        /// <returns>DataEntity.</returns>
        public DataEntity GetByID(string ID, string Query)
        {
            try
            {
                string SQL = string.Empty;
                // Doubling single quotes keeps the ID inside the string literal, so ab'c becomes
                // 'ab''c'. A null ID becomes an empty string and is compared as PK_RolesID=''.
                string SafeID = (ID ?? string.Empty).Replace("'", "''");

                // Query is a column list inserted as written. Empty means all columns.
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_Roles WHERE PK_RolesID='" + SafeID + "'";
                else
                    SQL = "SELECT " + Query + " FROM T_Roles WHERE PK_RolesID='" + SafeID + "' ";

                DataEntity Item = _DataProviderCmd.GetDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return new DataEntity();
            }
        }

        #endregion

        #region GetDataEntity
        /// <summary>
        /// Trả về DataEntity thông qua thủ tục lưu trữ.
        /// </summary>
        /// <returns>DataEntity.</returns>
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            try
            {

                DataEntity Item1 = _DataProviderCmd.GetDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item1; // trả ra đối tượng DataEntity
            }
            catch
            {
                // This catch does not set _TALVONIAException, so after a failure here
                // TALVONIAException still holds the text from an earlier call.
                return new DataEntity();
            }
        }


        /// <summary>
        /// Trả về DataEntity thông qua câu lệnh SQL.
        /// </summary>
        /// <returns>DataEntity.</returns>
        public DataEntity GetDataEntity(DataEntity Item, string SelectEntity, string SetCondition)
        {
            try
            {
                string SQL = string.Empty;
                if (string.IsNullOrEmpty(SelectEntity))
                {
                    SQL = "SELECT * FROM T_Roles";
                }
                else
                {
                    SQL = "SELECT " + SelectEntity + " FROM T_Roles";
                }
                // SetCondition is the bare predicate and this line adds WHERE, so it must not
                // start with WHERE or AND. Empty means no filter over the whole table.
                if (!string.IsNullOrEmpty(SetCondition)) SQL = SQL + " WHERE " + SetCondition;
                DataEntity Item1 = _DataProviderCmd.GetDataEntity(Item,SQL,CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item1; // trả ra đối tượng DataEntity
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return new DataEntity();
            }
        }
        #endregion

        #region GetListDataEntity
        /// <summary>
        /// Trả về danh sách đối tượng ListDataEntity.
        /// </summary>
        /// <returns>ListDataEntity.</returns>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            try
            {
                // SQL runs exactly as passed. A failure gives an empty ListDataEntity, never null.
                ListDataEntity ListItem = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListItem;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return new ListDataEntity();
            }
        }

        /// <summary>
        /// Trả về danh sách đối tượng ListDataEntity.
        /// </summary>
        /// <returns>ListDataEntity.</returns>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            try
            {
                string SQL = string.Empty;

                // WHERE 1=1 with its trailing space lets Condition be appended as is, so Condition
                // must start with a connector. For example, "AND PK_RolesID='x'" gives "SELECT *
                // FROM T_Roles WHERE 1=1 AND PK_RolesID='x'". This is the opposite of SetCondition
                // in GetDataEntity.
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_Roles WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_Roles WHERE 1=1 ";

                if (!string.IsNullOrEmpty(Condition))
                    SQL += Condition;

                ListDataEntity ListItem = _DataProviderCmd.GetListDataEntity(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListItem;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return new ListDataEntity();
            }
        }

        /// <summary>
        /// Trả về danh sách đối tượng ListDataEntity.
        /// </summary>
        /// <returns>ListDataEntity.</returns>
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                ListDataEntity ListItem = _DataProviderCmd.GetListDataEntity(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListItem;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return new ListDataEntity();
            }
        }
        #endregion

        #region GetListDataSet
        /// <summary>
        /// Trả về danh sách đối tượng DataSet.
        /// </summary>
        /// <returns>DataSet.</returns>
        public DataSet GetListDataSet(string SQL)
        {
            try
            {
                DataSet ListItem = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListItem;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return new DataSet();
            }
        }

        /// <summary>
        /// Trả về danh sách đối tượng DataSet.
        /// </summary>
        /// <returns>DataSet.</returns>
        public DataSet GetListDataSet(string Condition, string Query)
        {
            try
            {
                string SQL = string.Empty;

                // Same rule as GetListDataEntity(Condition, Query): Condition follows WHERE 1=1
                // directly, so it starts with AND or OR.
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_Roles WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_Roles WHERE 1=1 ";

                if (!string.IsNullOrEmpty(Condition))
                    SQL += Condition;

                DataSet ListItem = _DataProviderCmd.GetListDataSet(SQL, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListItem;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return new DataSet();
            }
        }

        /// <summary>
        /// Trả về danh sách đối tượng DataSet.
        /// </summary>
        /// <returns>DataSet.</returns>
        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            try
            {
                DataSet ListItem = _DataProviderCmd.GetListDataSet(Item, StoreName, CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return ListItem;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return new DataSet();
            }
        }
        #endregion

        #region AddNew
        /// <summary>
        /// Thêm đối tượng.
        /// Kết quả trả về = 0: Thêm thành công
        /// Kết quả trả về = 1: Thêm thất bại do trùng khóa
        /// Kết quả trả về = 2: Thêm thất bại do lỗi
        /// Kết quả trả về khác 0 hoặc 1 hoặc 2 : gọi đến store throw exception;
        /// </summary>
        /// <returns>int.</returns>
        public int AddNew(DataEntity Item)
        {
            try
            {
                // The procedure's 0, 1 or 2 is passed straight through. -1 is added here only for
                // an exception on this side, so treat anything other than 0 as not added.
                int Result = _DataProviderCmd.Execute(Item, "T_Roles_Add", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return -1;
            }
        }

        /// <summary>
        /// Thêm danh sách đối tượng: không hỗ trợ, luôn trả về -1.
        /// </summary>
        /// <returns>int.</returns>
        public int AddNew(ListDataEntity Item)
        {

            return -1;
        }
        #endregion

        #region DeleteByID
        /// <summary>
        /// Xóa đối tượng.
        /// </summary>
        /// <returns>int.</returns>
        public int DeleteByID(string ID)
        {
            try
            {
                // The result of T_Roles_Delete is passed through unchanged. -1 marks an exception
                // caught here.
                int Result = _DataProviderCmd.Execute("@PK_RolesID", ID, "T_Roles_Delete", IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return -1;
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Cập nhật đối tượng.
        /// Kết quả trả về = 0: Cập nhật thành công
        /// Kết quả trả về = 1: Cập nhật thất bại do trùng khóa
        /// Kết quả trả về = 2: Cập nhật thất bại do lỗi
        /// Kết quả trả về khác 0 hoặc 1 hoặc 2 : gọi đến store throw exception;
        /// </summary>
        /// <returns>int.</returns>
        public int Update(DataEntity Item)
        {
            try
            {
                // As in AddNew, -1 means an exception here, kept apart from the procedure's own 2.
                int Result = _DataProviderCmd.Execute(Item, "T_Roles_Update", CommandType.StoredProcedure, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return -1;
            }
        }
        /// <summary>
        /// Updates rows that match a raw condition. An empty SetEntity or Condition returns 2
        /// before reaching the database, so this method never sends an UPDATE without WHERE. Unlike
        /// Update, an exception also returns 2 rather than -1. The early return leaves
        /// TALVONIAException unchanged.
        /// </summary>
        public int UpdateEntity(DataEntity Item, string SetEntity, string Condition)
        {
            try
            {
                string SQL = string.Empty;
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition)) return 2;
                // SetEntity "A=1" and Condition "B=2" give "UPDATE T_Roles SET A=1 WHERE B=2".
                SQL = "UPDATE T_Roles SET " + SetEntity + " WHERE " + Condition;

                int Result = _DataProviderCmd.Execute(Item, SQL, CommandType.Text, IDE_Web.AppCode.UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Result;
            }
            catch (Exception err)
            {
                _TALVONIAException = err.Message;
                return 2;
            }
        }
        #endregion

        #endregion

        #region Proterties
        /// <summary>
        /// Thông tin lỗi, thông báo lỗi lấy ra từ Database (cột Exception trong bảng T_Exception khi thực hiện thao tác bằng Stored Procedures )
        /// </summary>
        public string TALVONIAException
        {
            // Holds only the outcome of the most recent call, because every method overwrites it.
            // Read it right after the call it belongs to.
            get { return _TALVONIAException; }

        }
        #endregion

    }

}
