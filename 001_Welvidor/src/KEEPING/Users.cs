/*
 * One user account with ID, full name, contact details, a decimal balance SoDu, group, role,
 * active flag and the password fields MatKHau and RetMK. Cmd.UserCmd keeps one in static state.
 */
namespace KEEPING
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
