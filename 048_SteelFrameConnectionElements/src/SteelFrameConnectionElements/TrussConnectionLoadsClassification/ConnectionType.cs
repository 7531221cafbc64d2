/*
 * Three joint classes named Y, K and X, valued 0, 1, 2.
 */
namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
	public enum ConnectionType
	{
		Y,
		K,
		X
	}
}
