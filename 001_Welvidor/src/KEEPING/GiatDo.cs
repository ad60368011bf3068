/*
 * Plain data holder for one GiatDo record, with integer foreign keys, dates kept as strings, a
 * decimal amount, and text fields NhanTu, NhanDen, DiaChi and LienHe. FK_Quan and FK_Phuong are
 * strings while the other FK_ fields are ints, so they need conversion before being compared.
 */
namespace KEEPING.AppCode
{
    public class GiatDo
    {

        public int FK_UserID { get; set; }
        public int FK_DiemID { get; set; }
        public int FK_XuongGiat { get; set; }
        public int FK_NganID { get; set; }
        public int FK_SaleID { get; set; }
        public int FK_SaleGiao { get; set; }
        public string NgayLap { get; set; }
        public int FK_MayID { get; set; }        
        public int TinhTrang { get; set; }
        public decimal SoTien { get; set; }
        public string MoTa { get; set; }
        public string NgayTT { get; set; }
        public string NhanTu { get; set; }
        public string NhanDen { get; set; }
        public string FK_Quan { get; set; }
        public string FK_Phuong { get; set; }
        public string DiaChi { get; set; }
        public string LienHe { get; set; }
        public int GiaoTai { get; set; }


    }
}
