/*
 * Describes two list-bound property entries that hold only settings: a single list box whose items
 * come through an ItemList array linker, and a multi-select list whose items and selection both
 * come through IEnumerable linkers.
 */
using System.Collections.Generic;

using General.ControlsBuilder.ControlArray;

namespace General.ControlsBuilder.PropertyTree
{
    public class PropertyListBoxDataItem : PropertyBaseItem
    {
        public PropertyListBoxDataItem(string property)
            : base(property)
        {

        }

        public IPropertyLinker<ItemList[]> LinkedItemsValue { get; set; }
    }

    public class PropertyMultiSelectListDataItem : PropertyBaseItem
    {
        public PropertyMultiSelectListDataItem(string property)
            : base(property)
        {

        }

        public IPropertyLinker<System.Collections.IEnumerable> LinkedSelectedItemValue { get; set; }

        public IPropertyLinker<System.Collections.IEnumerable> LinkedItemsValue { get; set; }

        /// <summary>
        /// Left at the enum's default value unless a caller sets it.
        /// </summary>
        public Core.ListItemType ListItemType { get; set; }
    }
}
