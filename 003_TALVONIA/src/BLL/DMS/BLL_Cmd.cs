using System;
using System.Data;
using System.Data.SqlClient;
using TALVONIADataService.DataEngine;

namespace TALVONIA.BLL.DMS
{
    /// <summary>
    /// Các hàm xử lý ở mức Business
    /// </summary>
    public class BLL_Cmd : IDisposable
    {
        /// <summary>
        /// Day and month are both 01, so this string reads as the same date whether it is parsed
        /// day-first or month-first.
        /// </summary>
        public const string DateMin = "01/01/1900";

        #region IDisposable Members

        /// <summary>
        /// Holds nothing to release; it exists so instances can sit in using blocks.
        /// </summary>
        public void Dispose()
        {

        }
        #endregion

        #region Các thuộc tính và hàm khởi tạo
        //Đối tượng để xử lý ở mức Data
        private DAL_Cmd _objCmd = null;
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public BLL_Cmd() { _objCmd = new DAL_Cmd(); }

        #endregion

        #region Các hàm xử lý ở mức Logic

        #region Hàm GetListDataReader(SQL)
        /// <summary>
        ///  Trả về đối tượng các Records theo biểu thức SQL
        /// </summary>
        /// <param name="SQL">Chuỗi sinh querry kết quả tra về bản ghi dạng SqlDataReader</param>
        /// <returns>Trả về đối tượng <see cref="SqlDataReader"/></returns>
        public SqlDataReader GetListDataReader(string SQL)
        {
            // This class keeps no error text of its own, so failures show only through the DAL's
            // return values.
            return _objCmd.GetListDataReader(SQL);

        }
        #endregion

        #region Hàm GetListDataReader(SQL,DataEntity)
        /// <summary>
        /// Trả về đối tượng bản ghi theo Item
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa dữ liệu cần lấy Records</param>
        /// <param name="StoreName">Tên thủ tục cần thực thi dạng kết quả SqlDataReader</param>
        /// <returns>Trả về đối tượng <see cref="SqlDataReader"/></returns>

        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName)
        {
            return _objCmd.GetListDataReader(Item, StoreName);
        }
        #endregion

        #region Hàm GetListDataReader(SQL,DataEntity,pageRows,pageNo)
        /// <summary>
        /// Trả về đối tượng bản ghi theo Item
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa dữ liệu cần lấy Records</param>
        /// <param name="StoreName">Tên thủ tục cần thực thi dạng kết quả SqlDataReader</param> 
        /// <returns>Trả về đối tượng <see cref="SqlDataReader"/></returns>

        public SqlDataReader GetListDataReader(DataEntity Item, string StoreName, ref int TotalRecords)
        {
            // TotalRecords is passed by ref so the DAL can report a count.
            return _objCmd.GetListDataReader(Item, StoreName, ref TotalRecords);
        }
        #endregion

        #region Hàm GetListDataSet(DataEntity,StoreName)
        /// <summary>
        /// Trả về đối tượng DataSet theo Item
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa dữ liệu cần lấy Records</param>
        /// <param name="StoreName">Tên thủ tục cần thực thi dạng kết quả DataSet</param>
        /// <returns>Trả về đối tượng <see cref="DataSet"/></returns>
        public DataSet GetListDataSet(DataEntity Item, string StoreName)
        {
            // On failure the DAL returns an empty DataSet, not null.
            return _objCmd.GetListDataSet(Item, StoreName);
        }
        #endregion

        #region Hàm GetListDataSet(SQL)
        /// <summary>
        /// Trả về đối tượng DataSet theo SQL
        /// </summary>
        /// <param name="SQL">Biểu thức SQL</param>
        /// <returns>Trả về đối tượng <see cref="DataSet"/></returns>
        /// <value>Trả về đối tượng <see cref="DataSet"/></value>
        public DataSet GetListDataSet(string SQL)
        {
            // On failure the DAL returns null, so callers must check for null before use.
            return _objCmd.GetListDataSet(SQL);
        }
        #endregion

        #region Hàm DataEntity
        /// <summary>
        /// Trả về đối tượng DataEntity theo SQL
        /// </summary>
        /// <param name="SQL">Biểu thức SQL</param>
        /// <returns>Trả về đối tượng <see cref="DataEntity"/></returns>
        /// <value>Trả về đối tượng <see cref="DataEntity"/></value>
        public DataEntity GetDataEntity(string SQL)
        {
            // On failure the DAL returns null.
            return _objCmd.GetDataEntity(SQL);
        }
        #endregion

        #region Hàm GetDataEntity(DataEntity,StoreName)
        /// <summary>
        /// Trả về đối tượng DataEntity theo Item
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa dữ liệu cần lấy Records</param>
        /// <param name="StoreName">Tên thủ tục cần thực thi kết quả dạng <see cref="DataEntity"/></param>
        /// <returns>Trả về đối tượng <see cref="DataEntity"/></returns>
        public DataEntity GetDataEntity(DataEntity Item, string StoreName)
        {
            return _objCmd.GetDataEntity(Item, StoreName);
        }
        #endregion

        #region Hàm GetListDataEntity(SQL)
        /// <summary>
        /// Trả về đối tượng ListDataEntity theo SQl
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa dữ liệu cần lấy Records</param>
        /// <param name="StoreName">Tên thủ tục cần thực thi kết quả dạng <see cref="ListDataEntity"/></param>
        /// <returns>Trả về đối tượng <see cref="ListDataEntity"/></returns>
        public ListDataEntity GetListDataEntity(string SQL)
        {
            // On failure the DAL returns an empty list, so an empty result does not prove the
            // query ran.
            return _objCmd.GetListDataEntity(SQL);
        }
        #endregion

        #region Hàm Execute(DataEntity,storeName)
        /// <summary>
        /// Thực hiện câu lệnh thông qua thủ tục lưu
        /// </summary>
        /// <param name="Item">Đối tượng <see cref="DataEntity"/> chứa dữ liệu cần lấy Records</param>
        /// <param name="StoreName">Tên thủ tục cần thực thi</param>
        /// <returns>Trả về giá trị -1, nếu có lỗi.</returns>
        public int ExecuteObj(DataEntity Item, string StoreName)
        {
            // Returns -1 on error, which keeps a failure apart from a run that affected 0 rows.
            return _objCmd.ExecuteObj(Item, StoreName);
        }
        #endregion

        #region Hàm Execute(SQL)
        /// <summary>
        /// Thực hiện câu lệnh 
        /// </summary>
        /// <param name="SQL">Query cần thực thi</param>
        /// <returns>Trả về giá trị -1, nếu có lỗi.</returns>
        public int ExecuteObj(string SQL)
        {
            // Returns -1 on error, which keeps a failure apart from a run that affected 0 rows.
            return _objCmd.ExecuteObj(SQL);
        }
        #endregion

        /// <summary>
        /// Thực hiện kết nối và chạy câu lệnh trên CSDL 
        /// </summary>
        /// <param name="ConnectionString">Chuỗi kết nối</param>
        /// <param name="query">Query chạy</param>
        /// <returns></returns>
        public string RunSQLQuery(string ConnectionString, string query)
        {
            // An empty string means success and any other text is the error message, so this
            // method never throws to the caller.
            try
            {
                return _objCmd.RunSQLQuery(ConnectionString, query);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        #endregion 
    }
}
