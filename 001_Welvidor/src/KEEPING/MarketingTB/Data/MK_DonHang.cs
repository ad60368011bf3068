/*
 * Filter for an order list query: search text, status and payment status, a date range kept as
 * strings, page number and size, and DIEM_TU_ID.
 */
namespace KEEPING.AppCode
{
    public class MK_DonHang
    {
        public string SEARCH { get; set; }
        public string STATUS { get; set; }
        public string STATUS_PAY { get; set; }
        public string FORM_DATE { get; set; }
        public string TO_DATE { get; set; }
        public int PAGE_NO { get; set; }
        public int PAGE_SIZE { get; set; }
        public string DIEM_TU_ID { get; set; }
    }
}
