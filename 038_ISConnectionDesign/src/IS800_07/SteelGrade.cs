/*
 * Lists steel grades; E165 is first, so it is the default value.
 */
namespace ISConnectionDesign.IS800_07
{
	public enum SteelGrade
	{
		E165,
		E250A,
		E250B,
		E250C,
		E300,
		E350,
		E410,
		E450D,
		E450E,
		HFC210,
		HFC240,
		HFC310
	}
}
