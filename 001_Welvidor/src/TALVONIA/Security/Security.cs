namespace TALVONIA.Security
{
	//: Dinh dang password
	public class Security
	{

        //: dinh dang encrypted
		public enum UserPasswordFormat
		{
            //: Tiang tieng
			ClearText = 0,
            //:md5hash
			MD5Hash = 1,
            //:Sha1Hash
			Sha1Hash = 2,
            //:Encrypted
            Encyrpted = 3,
		}

        /// <summary>A new random salt, stored beside the password (SetMatKhau).</summary>
        public static string CreateSalt()
        {
            byte[] bytes = new byte[16];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return System.Convert.ToBase64String(bytes);
        }

        /// <summary>The stored form (MatKhau) of a password with its salt, in the given format.</summary>
        public static string Encrypt(TALVONIA.Enumerations.UserPasswordFormat format, string password, string salt)
        {
            password = password ?? "";
            salt = salt ?? "";
            byte[] data = System.Text.Encoding.UTF8.GetBytes(salt + password);
            switch (format)
            {
                case TALVONIA.Enumerations.UserPasswordFormat.ClearText:
                    return password;
                case TALVONIA.Enumerations.UserPasswordFormat.MD5Hash:
                    using (var h = System.Security.Cryptography.MD5.Create())
                        return System.Convert.ToBase64String(h.ComputeHash(data));
                case TALVONIA.Enumerations.UserPasswordFormat.PBKDF2:
                    using (var k = new System.Security.Cryptography.Rfc2898DeriveBytes(password, System.Text.Encoding.UTF8.GetBytes(salt.PadRight(8)), 10000))
                        return System.Convert.ToBase64String(k.GetBytes(32));
                case TALVONIA.Enumerations.UserPasswordFormat.Hashed:
                    using (var h = System.Security.Cryptography.SHA256.Create())
                        return System.Convert.ToBase64String(h.ComputeHash(data));
                default:
                    using (var h = System.Security.Cryptography.SHA1.Create())
                        return System.Convert.ToBase64String(h.ComputeHash(data));
            }
        }

        /// <summary>
        /// Whether a password matches its stored form, made in any of the formats the programs store
        /// (SHA1 by the user screen, PBKDF2 and Hashed by the laundry and rental screens).
        /// </summary>
        public static bool Check(string password, string salt, string stored)
        {
            foreach (var format in new[] { TALVONIA.Enumerations.UserPasswordFormat.SHA1, TALVONIA.Enumerations.UserPasswordFormat.PBKDF2, TALVONIA.Enumerations.UserPasswordFormat.Hashed })
                if (!string.IsNullOrEmpty(stored) && Encrypt(format, password, salt) == stored)
                    return true;
            return false;
        }
	}
}
