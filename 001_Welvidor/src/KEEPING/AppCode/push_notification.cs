/*
 * Request body for a notification: subject, content, business code, send date as text, content
 * type and target user IDs. IS_ALL takes Notification's IS_One or IS_All values.
 */
using System.Collections.Generic;
namespace KEEPING.AppCode
{
    public class push_notification
    {
        //1 người,0 tat ca
        public int IS_ALL { get; set; }

        public string C_SUBJECT { get; set; }
        public string C_CONTENT { get; set; }
        public string C_BUSSINESS_CODE { get; set; }
        public string SENT_DATE { get; set; }
        public List<int> LIST_USERS { get; set; }

        public string C_TYPE { get; set; }
    }

}
