/*
 * Plain record for one DoiTuong: string key, group and user IDs, name, address, two decimal
 * amounts and an integer kind.
 */
namespace KEEPING
{
    public class DoiTuong
    {
        
        public string PK_ID { get; set; }
        public int FK_GroupsID { get; set; }
        public int FK_UserID { get; set; }
        public string TenDT { get; set; }
        public string DiaChi { get; set; }
        public decimal SoTien1 { get; set; }
        public decimal SoTien2 { get; set; }
        
        public int KieuDT { get; set; }

    }
}
