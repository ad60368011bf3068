/*
 * Identifies one order by ID, code and user, together with a C_STATUS value.
 */
namespace KEEPING.AppCode
{
    public class MK_UpDon
    {
        public int PK_ORDER_ID { get; set; }
        public string C_CODE { get; set; }
        public int C_USER_ID { get; set; }
        public int C_STATUS { get; set; }
    }
}
