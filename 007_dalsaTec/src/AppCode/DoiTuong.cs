/*
 * Plain data record with a string key, int group and user ids, a name, an address, two decimal
 * amounts and an int type code; it has no behavior.
 */
namespace dalsaTec.AppCode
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
