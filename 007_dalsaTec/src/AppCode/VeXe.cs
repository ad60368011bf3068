/*
 * Plain record with string keys, an int type code and a bool status; FK_GroupsID is a string here
 * but an int in Users.
 */
namespace dalsaTec.AppCode
{
    public class VeXe
    {
        public string PK_ID { get; set; }
        public string FK_BaoXe { get; set; }
        public string SoVe { get; set; }
        public string KyHieu { get; set; }
        public int KieuVe { get; set; }
        public bool TinhTrang { get; set; }
        public string FK_GroupsID { get; set; }
    }
}
