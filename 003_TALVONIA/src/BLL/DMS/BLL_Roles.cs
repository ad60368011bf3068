using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TALVONIADataService;
using TALVONIADataService.DataEngine;

namespace TALVONIA.BLL.DMS
{
    /// <summary>
    /// Đối tượng xử lý bản ghi của Roles
    /// </summary>
    public class BLL_Roles : IDisposable
    {
        /// <summary>
        /// Starts empty, so reading TALVONIAException before any call gives "" rather than null.
        /// </summary>
        private string _TALVONIAException = "";
        private TALVONIA.DAL.DMS.DAL_Roles _objCmd = null;

        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public BLL_Roles()
        {
            // Each instance owns its own DAL_Roles, so error text is never shared between two
            // BLL_Roles instances.
            _objCmd = new TALVONIA.DAL.DMS.DAL_Roles();
        }

        /// <summary>
        /// Chi tiết lỗi Exception
        /// </summary>
        public string TALVONIAException
        {
            // Overwritten by every wrapper call; read it right after
            // the call you need to check.
            get { return _TALVONIAException; }
        }

        #region IDisposable Members

        /// <summary>
        ///  Giải phóng bộ nhớ, hủy bỏ đối tượng
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        #region Truy cập CSDL

        /// <summary>
        /// Lấy danh sách các đối tượng dạng SqlDataReader
        /// </summary>
        /// <param name="SQL">Query Select</param>
        /// <param name="Item">Đối tượng dùng để đóng gói vào Record</param>
        /// <returns>Trả về đối tượng <see cref="ListDataEntity"/> </returns>
        /// <value>Trả về đối tượng <see cref="ListDataEntity"/> </value>
        public SqlDataReader GetListDataReader(string SQL, ref int TotalRecords)
        {
            // TotalRecords is passed by ref so the DAL's count reaches the caller. The caller must
            // close the returned reader, because it keeps its connection busy while open.
            SqlDataReader _objRecords = _objCmd.GetListDataReader(SQL, ref TotalRecords);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Lấy danh sách các đối tượng dạng SqlDataReader
        /// </summary>
        /// <param name="SQL">Query Select</param>
        /// <param name="Item">Đối tượng dùng để đóng gói vào Record</param>
        /// <returns>Trả về đối tượng <see cref="ListDataEntity"/> </returns>
        /// <value>Trả về đối tượng <see cref="ListDataEntity"/> </value>
        public SqlDataReader GetListDataReader(DataEntity Item, string SQL)
        {
            // The caller must close the returned reader.
            SqlDataReader _objRecords = _objCmd.GetListDataReader(Item, SQL);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Lấy danh sách các đối tượng dạng SqlDataReader
        /// </summary>
        /// <param name="Item">Đối tượng dùng để đóng gói vào Record</param>
        /// <param name="StoreName">Tên Store Select</param>
        /// <returns>Trả về đối tượng <see cref="SqlDataReader"/> </returns>
        /// <value>Trả về đối tượng <see cref="SqlDataReader"/> </value>
        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
        {
            // TotalRecords holds whatever the DAL writes to it.
            SqlDataReader _objRecords = _objCmd.GetListDataReader(Item, StoreName, ref TotalRecords);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }


        /// <summary>
        /// Lấy danh sách các đối tượng dạng DataEntity
        /// </summary>
        /// <param name="SQL">Biểu thức SQL</param>
        /// <returns>Trả về đối tượng <see cref="ListDataEntity"/> </returns>
        /// <value>Trả về đối tượng <see cref="ListDataEntity"/> </value>
        public DataEntity GetByID(string ID)
        {
            // The result is passed through as returned, so callers check both the result and
            // TALVONIAException.
            DataEntity _objRecords = _objCmd.GetByID(ID);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Lấy danh sách các đối tượng dạng DataEntity
        /// </summary>
        /// <param name="SQL">Biểu thức SQL</param>
        /// <returns>Trả về đối tượng <see cref="ListDataEntity"/> </returns>
        /// <value>Trả về đối tượng <see cref="ListDataEntity"/> </value>
        public DataEntity GetByID(string ID, string Query)
        {
            DataEntity _objRecords = _objCmd.GetByID(ID, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Trả về đối tượng bản ghi theo Item
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa thông tin cần đóng gói</param>
        /// <param name="StoreName">Tên thủ tục cần thực thi</param>
        /// <returns>Trả về đối tượng <see cref="DataEntity"/></returns>
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            DataEntity _objRecords = _objCmd.GetDataEntity(Item, StoreName);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Lấy danh sách các đối tượng dạng ListDataEntity
        /// </summary>
        /// <param name="SQL">Biểu thức SQL</param>
        /// <returns>Trả về đối tượng <see cref="ListDataEntity"/> </returns>
        /// <value>Trả về đối tượng <see cref="ListDataEntity"/> </value>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            // An empty list and a failed query are told apart only by TALVONIAException.
            ListDataEntity _objRecords = _objCmd.GetListDataEntity(SQL);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Lấy danh sách các đối tượng dạng ListDataEntity
        /// </summary>
        /// <param name="SQL">Biểu thức SQL</param>
        /// <returns>Trả về đối tượng <see cref="ListDataEntity"/> </returns>
        /// <value>Trả về đối tượng <see cref="ListDataEntity"/> </value>
        public ListDataEntity GetListDataEntity(string Condition, string Query)
        {
            ListDataEntity _objRecords = _objCmd.GetListDataEntity(Condition, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Lấy danh sách các đối tượng dạng listDataEntity
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa thông tin cần đóng gói</param>
        /// <param name="StoreName">Tên thủ tục cần thực thi</param>
        /// <returns>Trả về đối tượng <see cref="ListDataEntity"/></returns>
        public ListDataEntity GetListDataEntity(DataEntity Item, string StoreName)
        {
            ListDataEntity _objRecords = _objCmd.GetListDataEntity(Item, StoreName);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Lấy danh sách đối tượng DataSet
        /// </summary>
        /// <param name="SQL">Biểu thức SQL</param>
        /// <returns>Trả về đối tượng <see cref="DataSet"/></returns>
        public DataSet GetListDataSet(string SQL)
        {
            DataSet _objRecords = _objCmd.GetListDataSet(SQL, null);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Lấy danh sách đối tượng DataSet
        /// </summary>
        /// <param name="SQL">Biểu thức SQL</param>
        /// <returns>Trả về đối tượng <see cref="DataSet"/></returns>
        public DataSet GetListDataSet(string Condition, string Query)
        {
            // Unlike the one-argument overload, this passes no database from UserContext here.
            DataSet _objRecords = _objCmd.GetListDataSet(Condition, Query);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }


        /// <summary>
        /// Lấy danh sách đối tượng DataSet
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa thông tin cần đóng gói</param>
        /// <param name="StoreName">Tên thủ tục cần thực thi</param>
        /// <returns>Trả về đối tượng <see cref="DataSet"/></returns>
        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {

            DataSet _objRecords = _objCmd.GetListDataSet(Item, StoreName);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _objRecords;
        }

        /// <summary>
        /// Thêm mới bản ghi theo Item
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa thông tin cần thêm mới</param>
        /// <returns>Trả về số bản ghi thêm mới thành công</returns>
        public int AddNew(DataEntity Item)
        {
            // The error text is copied so a 0 result can be checked against TALVONIAException.
            int _int = _objCmd.AddNew(Item);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _int;
        }


        /// <summary>
        /// Thêm mới bản ghi theo Item
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="ListDataEntity"/> chứa thông tin cần thêm mới</param>
        /// <returns>Trả về số bản ghi thêm mới thành công</returns>
        public int AddNew(ListDataEntity Item)
        {
           int intTemp = _objCmd.AddNew(Item);
           _TALVONIAException = _objCmd.TALVONIAException;
           return intTemp;
        }

        /// <summary>
        /// Xóa bản ghi
        /// </summary>
        /// <param name="ID">Giá trị khóa chính của bản ghi cần xóa</param>
        /// <returns>Trả về số bản ghi xóa thành công</returns>
        public int DeleteByID(string ID)
        {
            // The ID is passed as a string; any conversion is left to the DAL.
            int _int = _objCmd.DeleteByID(ID);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _int;
        }


        /// <summary>
        /// Cập nhật bản ghi theo Item
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa thông tin cần Update</param>
        /// <returns>Trả về số bản ghi cập nhật thành công</returns>
        public int Update(DataEntity Item)
        {
            int _int = _objCmd.Update(Item);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _int;
        }

        /// <summary>
        /// Cập nhật các trường bản ghi thông qua Item
        /// </summary>
        /// <param name="Item">Fields cần cập nhật</param>
        /// <param name="Table">Tên bảng</param>
        /// <param name="Condition">Điều kiện kiệm tra</param>
        /// <returns></returns>
        public int UpdateEntity(DataEntity Item, string SetEntity, string Condition)
        {
            // SetEntity and Condition are passed through unchanged to the DAL.
            int _int = _objCmd.UpdateEntity(Item, SetEntity, Condition);
            _TALVONIAException = _objCmd.TALVONIAException;
            return _int;
        }
        #endregion
    }
}
