namespace TALVONIA.Enumerations
{
	/// <summary>
	/// Codes of the back office's laundry screens: roles, statuses, and the Load_DMS list codes.
	/// </summary>
	public class AppEnums
	{
		public enum PermisionRoleType
		{
			User = 0
		}
		public enum AD_TUTHIEN
		{
			DONE = 1
		}
		/// <summary>Load_DMS codes: charity slips by date, and parcels left in the lockers.</summary>
		public enum DataSetIndex
		{
			LoadGDONE = 25,
			LoadGDA = 26
		}
		public enum GD_TrangThai
		{
			DONAP = 20
		}
		public enum MK_DonHangJson
		{
			HOANTAT = 1
		}
	}
}
