/*
 * A ribbon edit box for double values; its only addition reports EditorDataType.Double.
 */
namespace General.ControlsBuilder.RibbonToolbar
{
	public class RibbonEditBoxDoubleItem : RibbonEditBoxItem<double>
	{
		public RibbonEditBoxDoubleItem(string caption, string hint) : base(caption, hint)
		{

		}

		public override EditorDataType EditorDataType => EditorDataType.Double;

	}
}
