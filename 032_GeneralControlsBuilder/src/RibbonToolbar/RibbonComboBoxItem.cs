/*
 * Describes a ribbon combo box as its ComboBox item type, with linkers for the selected item and
 * the list of choices that are set after construction.
 */
using System.Collections.Generic;


namespace General.ControlsBuilder.RibbonToolbar
{
    public class RibbonComboBoxItem : RibbonBaseItem
    {
        protected override RibbonItemType GetItemType() => RibbonItemType.ComboBox;

        public RibbonComboBoxItem(string caption, string hint) : base(caption, hint)
        {
        }

        public IPropertyLinker<object> SelectedItemLinker { get; set; }

        public IPropertyLinker<System.Collections.IEnumerable> ItemsLinker { get; set; }
    }
}
