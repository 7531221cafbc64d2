/*
 * Thirteen warning position labels, valued 0 through 12 in order.
 */
namespace SteelFrameConnectionElements.Warnings
{
	public enum PositionType
	{
		Beam,
		Support,
		Front,
		Back,
		Connector,
		Near,
		Far,
		LeftOrTop,
		RightOrBottom,
		Top,
		Bottom,
		Middle,
		Web,
	}
}
