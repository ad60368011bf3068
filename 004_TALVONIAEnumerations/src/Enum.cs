namespace TALVONIA.Enumerations
{
	/// <summary>Compartment states (T_Diem_Ngan.Khoa and TinhTrang).</summary>
	public class Enum
	{
		public enum StatusKhoa
		{
			Open = 2
		}
		public enum StatusNgan
		{
			Me = 10
		}
	}
}
