/*
 * Response wrapper with Rc and Rs codes, an RsMsg message and the MK_Datum rows in Data.
 */
using System.Collections.Generic;

namespace KEEPING.AppCode
{
    public class MK_Root
    {
        public int Rc { get; set; }
        public string Rs { get; set; }
        public string RsMsg { get; set; }
        public List<MK_Datum> Data { get; set; }
    }
}
