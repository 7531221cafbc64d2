/*
 * Top or Bottom face; default(ConnectionFaceLocation) is Top, value 0.
 */
namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
	public enum ConnectionFaceLocation
	{
		Top,
		Bottom
	}
}
