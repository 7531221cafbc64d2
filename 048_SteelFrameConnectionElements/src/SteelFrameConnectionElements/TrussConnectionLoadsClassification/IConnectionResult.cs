/*
 * Result contract pairing a BranchResults array for braces with one ConnectionType.
 */
namespace SteelFrameConnectionElements.TrussConnectionLoadsClassification
{
	public interface IConnectionResult
	{
		BranchResults[] BracesResults
		{
			get;
		}

		ConnectionType ConnectionType
		{
			get;
		}
	}
}
