/*
 * Weld arrangements with explicit int values 0 to 5; All is the default.
 */
namespace SteelFrameConnectionElements.Plates
{
	public enum WeldsArrangementType : int
	{
		All = 0,
		C = 1,
		Lbottom = 2,
		Ltop = 3,
		OneSide = 4,
		TopSide = 5,
	}
}
