/*
 * Plain data record with string dates, names, phones and places, four decimal amounts and two int
 * status fields; it has no behavior.
 */
namespace dalsaTec.AppCode
{
    public class SHIPV2
    {
        /// <summary>
        /// All dates are strings, so their format and parsing rest with the callers.
        /// </summary>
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
        /// <summary>
        /// TrangThai and TinhTrang are separate int codes and are not kept in step here.
        /// </summary>
        public int TrangThai { get; set; }
        public string NgayLayHang { get; set; }
        public decimal TraHo { get; set; }
        public string NguoiVC1 { get; set; }
    }
}
