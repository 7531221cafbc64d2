/*
 * Horizontal text anchor for text calls: Left, Center or Right.
 */
namespace General.Core.Drawing
{
	public enum HorizontalTextAlignment
	{
		Left,
		Center,
		Right
	}

}
