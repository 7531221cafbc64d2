/*
 * Parameterless callback returning a bool; no anchor is passed in.
 */
namespace SteelFrameConnectionElements.Optimization
{
	public delegate bool GetAnchorValidDelegate();
}
