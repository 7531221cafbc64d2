/*
 * Six branch positions, three upper then three lower, with implicit values 0 through 5.
 */
using ConnectionDesignFramework.Framework;

namespace AISCTrussConnectionDesign
{
	public enum TubularBranchOrientation { Upper_Right, Upper, Upper_Left, Lower_Left, Lower, Lower_Right}
}
