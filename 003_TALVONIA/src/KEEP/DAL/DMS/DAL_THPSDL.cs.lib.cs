using System;
using System.Data;
using TALVONIADataService.DataEngine;
using IDE_Web.AppCode;
using System.Data.SqlClient;

namespace TALVONIA.KEEP.DAL.DMS
{
    
    /// <summary>
    /// Data access for table T_THPSDL through a remote TALVONIADataService.DataProvider. Exceptions
    /// are caught in every method and reported through TALVONIAException instead of being thrown.
    /// </summary>
    public class DAL_THPSDL
    {
        private TALVONIADataService.DataProvider _DataProviderCmd;
        /// <summary>
        /// Replaced on every call, either with the provider's TALVONIAException after a normal
        /// return or with ex.Message after an exception. It never accumulates.
        /// </summary>
        private string _TALVONIAException="";
        /*TALVONIAException: Ghi nhan Exception tu TALVONIADataService*/
        public DAL_THPSDL()
        {
            // Activator.GetObject returns a remoting proxy for UserContext.ConnecString without
            // connecting. Connection errors appear only when a method is called.
            _DataProviderCmd = (TALVONIADataService.DataProvider)System.Activator.GetObject(
                typeof(TALVONIADataService.DataProvider),UserContext.ConnecString); 
        }
        public SqlDataReader GetListDataReader(string SQL,ref int TotalRecords)
        {
            return null;
        }
        public SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item,string SQL)
        {
            return null;
        }
        public SqlDataReader GetListDataReader(TALVONIADataService.DataEngine.DataEntity Item,string StoreName, ref int TotalRecords)
        {
            return null;
        }
        /// <summary>
        /// Lay mot ban ghi dua vao khoa chinh
        /// </summary>
        /// <param name="ID">Khóa chính của đối tượng.</param>
        public TALVONIADataService.DataEngine.DataEntity GetByID(string ID)
        {
            try
            {
                // The ID is passed as the @PK_ID parameter with DbType.String, not pasted into the
                // statement.
                TALVONIADataService.DataEngine.DataEntity Item = _DataProviderCmd.GetDataEntity(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "SELECT * FROM T_THPSDL WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;                        
                // Failure returns an empty DataEntity rather than null. TALVONIAException is the
                // only sign of the failure.
                return new TALVONIADataService.DataEngine.DataEntity();
            }
        }
        /// <summary>
        /// Lay mot ban ghi dua vao khoa chinh, voi tham so truyen vao la mot cau lenh SQL
        /// </summary>
        /// <param name="ID">Khóa chính của đối tượng.</param>
        /// <param name="Query">Cau lenh truy van</param>
        public TALVONIADataService.DataEngine.DataEntity GetByID(string ID,string Query)
        {
            try
            {
                string SQL=string.Empty;
                // A null ID becomes empty and quotes are doubled before quoting. For example, ab'c
                // gives PK_ID='ab''c'.
                string SafeID = (ID ?? string.Empty).Replace("'", "''");
                if(string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_THPSDL WHERE PK_ID ='"+SafeID+"'";
                else
                {
                    // Query is used word for word as the selected columns.
                    SQL = "SELECT " + Query + " FROM T_THPSDL WHERE PK_ID='"+SafeID+"' ";
                }
                TALVONIADataService.DataEngine.DataEntity Item = _DataProviderCmd.GetDataEntity(SQL, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new TALVONIADataService.DataEngine.DataEntity();
            }
        }
        /// <summary>
        /// Truy cap vao CSDL
        /// </summary>
        /// <param name="Item">Dữ liệu truyền vào</param>
        /// <param name="StoreName">Tên thủ tục</param>
        /// <returns>Một đối tượng</returns>
        public DataEntity GetDataEntity(DataEntity Item,string StoreName)
        {
            try
            {
                TALVONIADataService.DataEngine.DataEntity returnItem = _DataProviderCmd.GetDataEntity(Item,StoreName, CommandType.StoredProcedure,UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return returnItem;
            }
            catch
            {
                // This catch does not set TALVONIAException, so it still holds the message of the
                // previous call.
                return new DataEntity();
            }
        }
        /// <summary>
        /// Truy van nhanh den bang SQL
        /// </summary>
        /// <param name="Item">Dữ liệu truyền vào</param>
        /// <param name="SelectEntity">Danh sách các cột cần hiển thị</param>
        /// <param name="SetCondition">Các điều kiện So sánh</param>
        public DataEntity GetDataEntity(DataEntity Item, string SelectEntity, string SetCondition)
        {
            try
            {
                string SQL = string.Empty;
                if (string.IsNullOrEmpty(SelectEntity))
                {
                    SQL = "SELECT * FROM T_THPSDL";
                }
                else
                {
                    SQL = "SELECT " + SelectEntity + " FROM T_THPSDL";
                }
                // WHERE is written here, so SetCondition must not lead with AND. Item provides
                // values for @names inside SetCondition.
                if (!string.IsNullOrEmpty(SetCondition))
                    SQL = SQL + " WHERE " + SetCondition;
                DataEntity returnItem = _DataProviderCmd.GetDataEntity(Item, SQL, CommandType.Text, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return returnItem;
            }
            catch(Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataEntity();
            }

        }
        /// <summary>
        /// Hien thi danh sach cac ban ghi theo dieu kien
        /// </summary>
        /// <param name="SQL">Cau lenh truy van truc tiep</param>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            try
            {
                // SQL runs exactly as given and may touch any table.
                ListDataEntity Item = _DataProviderCmd.GetListDataEntity(SQL,UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Hien thi danh sach cac ban ghi theo dieu kien
        /// </summary>
        /// <param name="Condition">Dieu kien</param>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            try
            {
                string SQL = string.Empty;
                // The WHERE 1=1 base means Condition is appended directly and must begin with AND
                // or OR. For example, "AND PK_ID='1'" gives SELECT * FROM T_THPSDL WHERE 1=1 AND
                // PK_ID='1'. An empty Condition selects every row.
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_THPSDL WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_THPSDL WHERE 1=1 ";
                if (!string.IsNullOrEmpty(Condition))
                    SQL = SQL + Condition;
                ListDataEntity Item = _DataProviderCmd.GetListDataEntity(SQL,UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        /// <summary>
        /// Truy phương thức trả về một danh sách đối tượng, tham số truyền vào là một đối tượng entity)
        /// </summary>
        /// <param name="Item">Dữ liệu truyền vào</param>
        /// <param name="StoreName">Tên thủ tục</param>
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            try
            {
                ListDataEntity returnItem = _DataProviderCmd.GetListDataEntity(Item, StoreName, CommandType.StoredProcedure,UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return returnItem;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new ListDataEntity();
            }
        }
        
        /// <summary>
        /// Hien thi danh sach cac ban ghi theo dieu kien
        /// </summary>
        /// <param name="SQL">Cau lenh truy van truc tiep</param>
        public DataSet GetListDataSet(string SQL)
        {
            try
            {
                DataSet Item = _DataProviderCmd.GetListDataSet(SQL, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Hien thi danh sach cac ban ghi theo dieu kien
        /// </summary>
        /// <param name="Condition">Dieu kien</param>
        public DataSet GetListDataSet(string Condition, string Query)
        {
            try
            {
                string SQL = string.Empty;
                if (string.IsNullOrEmpty(Query))
                    SQL = "SELECT * FROM T_THPSDL WHERE 1=1 ";
                else
                    SQL = "SELECT " + Query + " FROM T_THPSDL WHERE 1=1 ";
                // Condition takes a leading AND or OR here too. An empty DataSet comes back on an
                // exception.
                if (!string.IsNullOrEmpty(Condition))
                    SQL = SQL + Condition;
                DataSet Item = _DataProviderCmd.GetListDataSet(SQL, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return Item;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Truy phương thức trả về một danh sách đối tượng, tham số truyền vào là một đối tượng entity)
        /// </summary>
        /// <param name="Item">Dữ liệu truyền vào</param>
        /// <param name="StoreName">Tên thủ tục</param>
        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            try
            {
                DataSet returnItem = _DataProviderCmd.GetListDataSet(Item, StoreName, CommandType.StoredProcedure,UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return returnItem;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return new DataSet();
            }
        }
        /// <summary>
        /// Them mot ban ghi
        /// </summary>
        /// <param name="Item">Dữ liệu truyền vào</param>
        /// <returns>Số bản ghi được cập nhật</returns>
        public int AddNew(TALVONIADataService.DataEngine.DataEntity Item)
        {
            try
            {
                int NRec = _DataProviderCmd.Execute(Item, "", CommandType.StoredProcedure,UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return NRec;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }
        public int AddNew(TALVONIADataService.DataEngine.ListDataEntity Item)
        {
           
            return -1;
        }
        /// <summary>
        /// Xoa mot ban ghi dua vao khoa chinh
        /// </summary>
        public int DeleteByID(string ID)
        {
            try
            {
                // Same @PK_ID binding as GetByID. The result is -1 after an exception.
                int NRec = _DataProviderCmd.Execute(new TALVONIADataService.DataEngine.DataEntity { new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, ID) }, "DELETE FROM T_THPSDL WHERE PK_ID=@PK_ID", System.Data.CommandType.Text, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return NRec;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }
        /// <summary>
        /// Cap nhat du lieu
        /// </summary>
        /// <param name="Item">Dữ liệu truyền vào</param>
        /// <returns>Số bản ghi được cập nhật</returns>
        public int Update(TALVONIADataService.DataEngine.DataEntity Item)
        {
            try
            {
                int NRec = _DataProviderCmd.Execute(Item, "", CommandType.StoredProcedure,UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return NRec;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return -1;
            }
        }
        /// <summary>
        /// Cap nhat bang cac cau truy van (Bien Condition>. Item la bien chay)
        /// </summary>
        /// <param name="Item">Dữ liệu truyền vào</param>
        /// <param name="SetEntity">Các trường cập nhật</param>
        /// <param name="Condition">Giá trị tương ứng</param>
        /// <returns>Số bản ghi được cập nhật</returns>
        public int UpdateEntity(TALVONIADataService.DataEngine.DataEntity Item, string SetEntity, string Condition)
        {
            try
            {
                string SQL = string.Empty;
                // If either SetEntity or Condition is empty, 2 is returned before any database
                // call. An exception also returns 2.
                if (string.IsNullOrEmpty(SetEntity) || string.IsNullOrEmpty(Condition))
                    return 2;
                // Condition follows WHERE with no leading AND. Item carries values for @names in
                // SetEntity or Condition.
                SQL = "UPDATE T_THPSDL SET " + SetEntity + " WHERE " + Condition;
                int NRec = _DataProviderCmd.Execute(Item, SQL, CommandType.Text, UserContext.db);
                _TALVONIAException = _DataProviderCmd.TALVONIAException;
                return NRec;
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                return 2;
            }
        }
        /// <summary>
        /// Only the outcome of the last call. The next call on this instance replaces it.
        /// </summary>
        public string TALVONIAException
        {
            get { return _TALVONIAException; }
        }
    }
}
