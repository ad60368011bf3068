/*
 * One order row held in MK_Root.Data, with order ID, customer contact and address, code, item
 * count, status, amount, payment fields and TOTAL_COUNT. The _F strings sit beside the raw
 * C_CREATED_DATE and C_STATUS values, and C_SO_TIEN is an int rather than a decimal.
 */
using System;

namespace KEEPING.AppCode
{
    public class MK_Datum
    {
        public string C_CREATED_DATE_F { get; set; }
        public string C_STATUS_F { get; set; }
        public DateTime C_CREATED_DATE { get; set; }
        public int PK_ORDER_ID { get; set; }
        public int C_USER_ID { get; set; }
        public string C_USERNAME { get; set; }
        public string C_DIA_CHI { get; set; }
        public string C_DIEM_TU_NAME { get; set; }
        public string C_EMAIL { get; set; }
        public string C_SO_DIEN_THOAI { get; set; }
        public string C_NAME { get; set; }
        public string C_CODE { get; set; }
        public int C_SO_SP { get; set; }
        public int C_STATUS { get; set; }
        public int C_SO_TIEN { get; set; }
        public string C_STATUS_PAY { get; set; }
        public string C_PAY { get; set; }
        public string C_NOTE { get; set; }
        public string C_DIEM_TU_ID { get; set; }
        public int TOTAL_COUNT { get; set; }
    }
}
