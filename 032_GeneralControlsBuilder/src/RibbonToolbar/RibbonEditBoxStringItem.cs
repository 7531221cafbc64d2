/*
 * A ribbon edit box for string values; its only addition reports EditorDataType.String.
 */
namespace General.ControlsBuilder.RibbonToolbar
{
	public class RibbonEditBoxStringItem : RibbonEditBoxItem<string>
	{
		public RibbonEditBoxStringItem(string caption, string hint) : base(caption, hint)
		{

		}

		public override EditorDataType EditorDataType => EditorDataType.String;
	}
}
