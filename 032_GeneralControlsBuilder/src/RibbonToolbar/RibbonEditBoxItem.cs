/*
 * Base for ribbon edit boxes whose text goes through a typed linker; subclasses give the editor
 * data type, and the item type is always EditBox.
 */
namespace General.ControlsBuilder.RibbonToolbar
{
    public abstract class RibbonEditBoxItem<T> : RibbonBaseItem, IEditBoxItem
    {
        public IPropertyLinker<T> TextLinker { get; set; }

        public abstract EditorDataType EditorDataType { get; }

        protected override RibbonItemType GetItemType() => RibbonItemType.EditBox;

        public RibbonEditBoxItem(string caption, string hint) : base(caption, hint)
        {
        }
    }
}
