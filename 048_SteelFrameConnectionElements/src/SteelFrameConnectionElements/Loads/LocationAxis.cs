/*
 * Chooses X or Y; AXIS_X is 0, so it's the default value.
 */
namespace SteelFrameConnectionElements.Loads
{
	public enum LocationAxis
	{
		AXIS_X,
		AXIS_Y
	}
}
