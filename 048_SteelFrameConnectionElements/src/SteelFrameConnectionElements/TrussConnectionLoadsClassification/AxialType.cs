/*
 * Two axial states; Tension is 0 and therefore the default value.
 */
namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
	public enum AxialType
	{
		Tension,
		Compression
	}
}
