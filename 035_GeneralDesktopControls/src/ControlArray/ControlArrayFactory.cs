using System;
using System.Linq;
using General.ControlsBuilder.ControlArray;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Fills a control array from its description: one item bind per described item, in order,
    /// each following its item's notifications. Only the kinds the control array shows have a bind
    /// (matrix buttons, toggle lists and split buttons); any other kind throws ArgumentException.
    /// A null description leaves the control array empty.
    /// </summary>
    public class ControlArrayFactory
    {
        public void Run(ControlArray controlArray, ControlArrayStructure structure)
        {
            if (structure == null)
                return;
            controlArray.Orientation = structure.Orientation;
            controlArray.ItemList = structure.Select(item => CreateItemBind(item, structure.Orientation)).ToArray();
        }

        private BaseItemBind CreateItemBind(BaseItem item, OrientationType orientation)
        {
            BaseItemBind bind;
            if (item is MatrixItem matrix)
                bind = new MatrixItemBind(matrix.Content, matrix.LinkedValue, item.IsEnabled, item.IsVisible, item.IsUndefined);
            else if (item is ToggleItemList list)
                bind = new ToggleItemListBind(new CheckItemsConverter().GetToggleMenuItems(list.ItemsValue), item.IsEnabled, item.IsVisible, item.IsUndefined);
            else if (item is SplitButtonItem split)
                bind = new SplitButtonItemBind(split.LinkedValue, split.IsContextOpen, split.Content, item.IsEnabled, item.IsVisible, item.IsUndefined) { Orientation = orientation };
            else
                throw new ArgumentException($"No control array item for the {item.EditorType} item");
            item.NotifyHandler += bind.NotifyChange;
            return bind;
        }
    }
}
