/*
 * A ribbon edit box for Quantity values, tagged EditorDataType.Quantity.
 */
using Bentley.Structural.Units;
#nullable enable
namespace General.ControlsBuilder.RibbonToolbar
{
	public class RibbonEditBoxQuantityItem : RibbonEditBoxItem<Quantity>
	{
		public RibbonEditBoxQuantityItem(string caption, string hint) : base(caption, hint)
		{

		}

		public override EditorDataType EditorDataType => EditorDataType.Quantity;

		/// <summary>
		/// Settable and unset by the constructor, so it starts at Quantity's default.
		/// </summary>
		public Quantity ExampleValue { get; set; }
	}
}
