/*
 * Constant codes for notifications: IS_One (1) and IS_All (0), matching push_notification's note
 * of 1 for one user and 0 for all. Also business codes, the SENT_DATE time format and the
 * HTML/TEXT content types.
 */
namespace KEEPING.AppCode
{
    public class Notification
    {

        public const int IS_One = 1;
        public const int IS_All = 0;
        public const string BUSSINESS_SYSTEM = "SYSTEM";
        public const string BUSSINESS_ORDER = "ORDER";
        public const string BUSSINESS_PAY = "PAY";
        public const string BUSSINESS_PROMOTION = "PROMOTION";
        
        public const  string SENT_DATE = "HH:mm:ss dd/MM/yyyy";
        public const string TYPE_HTML = "HTML";
        public const  string TYPE_TEXT = "TEXT";
    }
}
