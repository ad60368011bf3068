namespace TALVONIA.Enumerations
{
	/// <summary>
	/// Codes the programs compare with the database: screen and log codes, statuses and roles
	/// (the values the kiosk screens use as literals for the same cases).
	/// </summary>
	public class TALVONIAEnumeration
	{
		public class AppSettings
		{
			public enum TypeForm
			{
				FormGửiDo = 11,
				FormLyDiemGiaoDo = 16,
				FormGửiDo1 = 21,
				FormLayDoGui = 51,
				FormNapTien = 52,
				FromNhanDo = 52
			}
			public enum StatusOnOut
			{
				PickUpTheDishes = 41,
				HandOverTheSale = 42
			}
			public enum WebStatus
			{
				GuiDo = 20,
				NhanDo = 22
			}
		}
		public enum CompartmentLock
		{
			locked = 2
		}
		public enum CompartmentState
		{
			em_thuchien = 10
		}
		/// <summary>The role (T_Users.RoleName) that sees every part of the back office.</summary>
		public enum SystemAdmin
		{
			ITAdmin = 1
		}
	}
}
