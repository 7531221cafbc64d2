/*
 * Five load value kinds, numbered implicitly 0 to 4 in declaration order.
 */
namespace SteelFrameConnectionElements.Loads
{
	public enum LoadValueType
	{
		VALUE_V2,
		VALUE_V3,
		VALUE_M22,
		VALUE_M33,
		VALUE_AXIAL
	}
}
