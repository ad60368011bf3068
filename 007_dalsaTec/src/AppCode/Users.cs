/*
 * Plain user record shared through Cmd.UserCmd; PK_ID and FK_GroupsID are ints, FK_BaixeID is a
 * string and SoDu is a decimal.
 */
namespace dalsaTec.AppCode
{
    public class Users
    {
        public int PK_ID { get; set; }
        public string FK_BaixeID { get; set; }
        public string HoTen { get; set; }
        public string Email { get; set; }
        public string DiaChi { get; set; }
        public decimal SoDu { get; set; }
        public int FK_GroupsID { get; set; }
        public string MatKHau { get; set; }
        public string RetMK { get; set; }
        public string DienThoai { get; set; }
        public int VaiTro { get; set; }
        public bool IsActive { get; set; }
    }
}
