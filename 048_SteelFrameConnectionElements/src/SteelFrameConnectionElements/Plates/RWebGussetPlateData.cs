/*
 * Value type holding thickness, position and distance; copied on assignment, fields default to
 * zero.
 */
namespace SteelFrameConnectionElements.Plates
{
	public struct RWebGussetPlateData
	{
		public double Thickness;

		public MEPBeamWebGussetPosition Position;

		public double Distance;
	}
}
