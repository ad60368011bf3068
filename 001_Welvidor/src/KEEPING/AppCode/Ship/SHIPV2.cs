/*
 * Carries one shipment record: dates kept as strings, people, places and phone numbers as text,
 * money amounts as decimals, and two integer state fields. Nothing here converts or checks values,
 * so each date string keeps whatever format its sender used.
 */
namespace KEEPING.AppCode
{
    public class SHIPV2
    {
        public string NgayGui { get; set; }
        public string NgayGiao { get; set; }
        public string ID { get; set; }
        public string NgayNhan { get; set; }
        public string NguoiNhan { get; set; }
        public string NguoiGui { get; set; }
        public string NguoiGiao { get; set; }
        public string NoiNhan { get; set; }
        public string DTNhan { get; set; }
        public decimal ThuHo { get; set; }
        public decimal PhiNhan { get; set; }
        public decimal Coc { get; set; }
        public int TinhTrang { get; set; }
        public string DTGiao { get; set; }
        public string NoiGiao { get; set; }
        public string NguoiVC { get; set; }
        public string MoTa { get; set; }
        public int TrangThai { get; set; }
        public string NgayLayHang { get; set; }
        public decimal TraHo { get; set; }
        public string NguoiVC1 { get; set; }
    }
}
