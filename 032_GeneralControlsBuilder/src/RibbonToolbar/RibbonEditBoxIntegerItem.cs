/*
 * A ribbon edit box for int values; its only addition reports EditorDataType.Integer.
 */
namespace General.ControlsBuilder.RibbonToolbar
{
	public class RibbonEditBoxIntegerItem : RibbonEditBoxItem<int>
	{
		public RibbonEditBoxIntegerItem(string caption, string hint) : base(caption, hint)
		{

		}

		public override EditorDataType EditorDataType => EditorDataType.Integer;
	}
}
