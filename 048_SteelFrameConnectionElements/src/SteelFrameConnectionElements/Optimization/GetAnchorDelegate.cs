/*
 * Parameterless callback returning a ConnectionDesignFramework.Database Anchor.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Optimization
{
	public delegate Anchor GetAnchorDelegate();
}
