namespace TALVONIA.Enumerations
{
	public class SecurityEnums
	{
		public SecurityEnums()
		{
		}
	}
	/// <summary>
	/// Values are set explicitly, so stored formats keep their meaning; renumbering would misread
	/// existing stored passwords.
	/// </summary>
	public enum UserPasswordFormat
	{
		ClearText=0,
		MD5Hash=1,
		Sha1Hash=2,
		Encyrpted=3,
		// The names the programs store passwords with.
		SHA1=Sha1Hash,
		PBKDF2=4,
		Hashed=5
	}
}
