/*
 * Four branch identifiers, Branch1 through Branch4, valued 0 to 3.
 */
namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
	public enum BranchNumber
	{
		Branch1,
		Branch2,
		Branch3,
		Branch4
	}
}
