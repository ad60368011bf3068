/*
 * Plain notification record: IS_ALL is an int, not a bool, and LIST_USERS stays null until
 * assigned, so it must be set before any users are added.
 */
using System.Collections.Generic;

namespace dalsaTec.AppCode
{
    public class push_notification
    {
        public int IS_ALL { get; set; }
        public string C_SUBJECT { get; set; }
        public string C_CONTENT { get; set; }
        public string C_BUSSINESS_CODE { get; set; }
        public string SENT_DATE { get; set; }
        public List<int> LIST_USERS { get; set; }
        public string C_TYPE { get; set; }
    }
}
