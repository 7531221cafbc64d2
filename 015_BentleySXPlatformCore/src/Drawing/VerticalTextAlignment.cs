/*
 * Vertical text anchor, including BaseLine, used with HorizontalTextAlignment in text calls.
 */
namespace General.Core.Drawing
{
	public enum VerticalTextAlignment
	{
		Top,
		Middle,
		Bottom,
		BaseLine,
	}

}
