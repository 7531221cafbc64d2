/*
 * COM-visible branch rotation choices; None is 0, so Angle_0 is 1, not 0.
 */
using System;
using System.Runtime.InteropServices;

namespace SteelTrussConnectionElements
{
	[ComVisible(true), Guid("36ACE1B0-5773-4F2C-8BA6-202C215E63C0")]
	public enum BranchRotationAngle
	{
		None,
		Angle_0,
		Angle_90,
		Angle_180,
		Angle_270
	}
}
