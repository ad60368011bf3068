/*
 * Sort choice where None is 0, so an unset SortDirection is None.
 */
namespace TALVONIA.Enumerations
{
	public enum SortDirection
	{
		None,
		Ascending,
		Descending
	}
}
