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
            UserContext.ConnecString = "tcp://127.0.0.1:7013/DataProvider";
        }

        [Fact]
        public void A_group_saved_through_its_BLL_reads_back_lists_and_deletes()
        {
            string name = "Nhóm " + Guid.NewGuid().ToString("N");
            ETL_NhomS etl = new ETL_NhomS { TenNhom = name, DiaChi = "12 Lê Lợi", DienThoai = "0901", NgayBatDau = new DateTime(2026, 1, 2), MucPhi = 5000 };
            int id = CmdKEEPS.NhomSmd.AddNew(etl.Data);
            Assert.True(id >= 2);

            ETL_NhomS back = new ETL_NhomS { Data = CmdKEEPS.NhomSmd.GetByID(id.ToString()) };
            Assert.Equal(name, back.TenNhom);
            Assert.Equal(5000m, back.MucPhi);
            back.MucPhi = 7000;
            Assert.Equal(id, CmdKEEPS.NhomSmd.AddNew(back.Data));

            DataSet ds = CmdKEEPS.NhomSmd.GetListDataSet(" and TenNhom='" + name + "' order by PK_NhomID");
            Assert.Equal(7000m, Convert.ToDecimal(ds.Tables[0].Rows[0]["MucPhi"]));

            Assert.Equal(1, CmdKEEPS.NhomSmd.DeleteByID(id.ToString()));
            Assert.Null(CmdKEEPS.NhomSmd.GetByID(id.ToString()));
        }

        [Fact]
        public void A_procedure_takes_trimmed_names_and_null_for_a_missing_parameter()
        {
            int id = 900 + new Random().Next(90);
            DataEntity item = new DataEntity
            {
                new Entity("PK_ID", DbType.Int32, id),
                new Entity("Ten1", DbType.String, "Thử"),
                new Entity("DienThoai", DbType.String, "0902"),
                new Entity("PhiNhan ", DbType.Decimal, 3000m),
            };
            Assert.Equal(id, CmdKEEPS.ObjCmd.ExecuteObj(item, "Edit_TSTC"));

            DataEntity back = CmdKEEPS.TSTCmd.GetByID(id.ToString(), null);
            Assert.Equal(3000m, Convert.ToDecimal(back["PhiNhan"].EntityValue));
            Assert.Null(back["Email"].EntityValue);
            CmdKEEPS.TSTCmd.DeleteByID(id.ToString());
        }

        [Fact]
        public void The_pick_up_list_query_runs_with_top_and_joined_strings()
        {
            string ship = Guid.NewGuid().ToString();
            Assert.Equal(1, CmdKEEPS.ObjCmd.ExecuteObj("insert into T_LayDoShip (PK_SHIP,FK_DiemID,FK_NganID,FK_UserSendI,FK_UserShip,TinhTrang,NgayGui,DTNhan) "
                + "values ('" + ship + "',1,(select min(PK_ID) from T_Diem_Ngan where FK_DiemID=1),1,1,41,now(),'0903')"));

            // The query of the kiosk's pick-up screen (frm_Home_07.Load_data_2_flex).
            string where = " and FK_DiemID='1' and FK_UserSendI='1' and TinhTrang=41 order by NgayGui";
            string select = " top 3 PK_SHIP,DTNhan,NoiNhan,Phi,Coc,MoTa,ThuHo,(select top 1 DienThoai+'$'+TenGoi+'$'+Email from T_Users where T_Users.PK_ID=T_LayDoShip.FK_UserShip) as NguoiGiao";
            select += " , (select top 1 MaNgan+'$'+NoiDung from T_Diem_Ngan where T_Diem_Ngan.PK_ID=T_LayDoShip.FK_NganID) as NganTu";
            select += ",(select top 1 T_TSTC.PhiNhan from T_TSTC inner join T_Diem_Ngan on T_TSTC.PK_ID=T_Diem_Ngan.LoaiNgan where T_Diem_Ngan.PK_ID=T_LayDoShip.FK_NganID) as PhiNhan ";
            select += ",NgayGui,NguoiNhan";
            DataSet ds = CmdKEEPS.LayDoShipCmd.GetListDataSet(where, select);

            DataRow row = ds.Tables[0].Select("PK_SHIP='" + ship + "'")[0];
            Assert.True(ds.Tables[0].Rows.Count <= 3);
            Assert.Contains("$", row["NganTu"].ToString());
            Assert.False(row.IsNull("PhiNhan"));
            CmdKEEPS.LayDoShipCmd.DeleteByID(ship);
        }

        [Fact]
        public void Bad_sql_gives_the_wrappers_failure_values()
        {
            Assert.Null(CmdKEEPS.ObjCmd.GetListDataSet("select nothing from T_None"));
            Assert.Null(CmdKEEPS.ObjCmd.GetDataEntity("select nothing from T_None"));
            Assert.Empty(CmdKEEPS.ObjCmd.GetListDataSet(new DataEntity(), "No_Such_Procedure").Tables);
            Assert.Equal(-1, CmdKEEPS.ObjCmd.ExecuteObj("update T_None set x=1"));
        }
    }
}
