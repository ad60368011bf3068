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

       
	}
}
