/*
 * Size units in ascending order, with implicit values 0 (Bytes) through 3 (GB).
 */
namespace TALVONIA.Enumerations
{
	public enum FileSize
	{
		Bytes,
		KB,
		MB,
		GB
	}
}
