/*
 * Drives the data layer end to end against a running DataProvider service and its database. The
 * constructor sets the remoting address in UserContext before any CmdKEEPS call is made. One test
 * takes a group through add, read, update, list and delete on its command object. The other checks
 * what the generic command object returns when a query, a procedure or a statement fails.
 */
using System;
using System.Data;
using IDE_Web.AppCode;
using TALVONIA.KEEP.ETL.DMS;
using TALVONIADataService.DataEngine;
using Xunit;

namespace TALVONIA.Tests
{
    /// <summary>
    /// The data layer as the programs use it: CmdKEEPS → BLL → DAL → remoting → DataProvider → MariaDB.
    /// </summary>
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test.
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
        }

        [Fact]
        public void A_group_saved_through_its_BLL_reads_back_lists_and_deletes()
        {
            // The GUID suffix makes the name unique, so the filtered list below matches only this
            // row.
            string name = "Nhóm " + Guid.NewGuid().ToString("N");
            ETL_NhomS etl = new ETL_NhomS { TenNhom = name, DiaChi = "12 Lê Lợi", DienThoai = "0901", NgayBatDau = new DateTime(2026, 1, 2), MucPhi = 5000 };
            int id = CmdKEEPS.NhomSmd.AddNew(etl.Data);
            Assert.True(id >= 2);

            ETL_NhomS back = new ETL_NhomS { Data = CmdKEEPS.NhomSmd.GetByID(id.ToString()) };
            Assert.Equal(name, back.TenNhom);
            Assert.Equal(5000m, back.MucPhi);
            back.MucPhi = 7000;
            // AddNew on data that already carries an id returns that same id and acts as an
            // update; the list read below confirms that 7000 replaced 5000.
            Assert.Equal(id, CmdKEEPS.NhomSmd.AddNew(back.Data));

            DataSet ds = CmdKEEPS.NhomSmd.GetListDataSet(" and TenNhom='" + name + "' order by PK_NhomID");
            Assert.Equal(7000m, Convert.ToDecimal(ds.Tables[0].Rows[0]["MucPhi"]));

            Assert.Equal(1, CmdKEEPS.NhomSmd.DeleteByID(id.ToString()));
            Assert.Null(CmdKEEPS.NhomSmd.GetByID(id.ToString()));
        }

        [Fact]
        public void Bad_sql_gives_the_wrappers_failure_values()
        {
            // The wrappers report failure by value rather than by exception: null for a bad query,
            // an empty table set for an unknown procedure, and -1 for a failed statement.
            Assert.Null(CmdKEEPS.ObjCmd.GetListDataSet("select nothing from T_None"));
            Assert.Null(CmdKEEPS.ObjCmd.GetDataEntity("select nothing from T_None"));
            Assert.Empty(CmdKEEPS.ObjCmd.GetListDataSet(new DataEntity(), "No_Such_Procedure").Tables);
            Assert.Equal(-1, CmdKEEPS.ObjCmd.ExecuteObj("update T_None set x=1"));
        }
    }
}
