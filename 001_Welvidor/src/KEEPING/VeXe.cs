/*
 * Plain record for one VeXe row, with string ID keys, SoVe and KyHieu text, an int KieuVe and a
 * bool TinhTrang.
 */
namespace KEEPING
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
