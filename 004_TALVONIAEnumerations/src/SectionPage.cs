/*
 * Eight section values, where Html is 0, so default(SectionPage) is Html.
 */
namespace TALVONIA.Enumerations
{
	public enum SectionPage
	{
		Html,
		Tintuc, 
		Phanmem,
		PhongHoang,
		Gioithie,
		Tuyendung,
		Hotro,
		LienHe
	}
}
