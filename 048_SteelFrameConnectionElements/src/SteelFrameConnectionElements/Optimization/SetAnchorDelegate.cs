/*
 * Callback taking an Anchor and returning nothing, the setter-shaped counterpart.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Optimization
{
	public delegate void SetAnchorDelegate(Anchor Value);
}
