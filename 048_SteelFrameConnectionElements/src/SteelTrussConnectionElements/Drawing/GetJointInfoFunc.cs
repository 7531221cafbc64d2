/*
 * Internal callback returning a bool; maxX, minX and depthZ are out values that must be assigned
 * before it returns.
 */
namespace SteelTrussConnectionElements.Drawing
{
	internal delegate bool GetJointInfoFunc(out double maxX, out double minX, out double depthZ);
}
