using System.Collections.Generic;
using System.Linq;
using General.ControlsBuilder.ControlArray;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Turns the builder's toggle entries into the binds that a check list shows.
    /// </summary>
    public class CheckItemsConverter
    {
        /// <summary>
        /// A structure without entries gives an empty list.
        /// </summary>
        public IEnumerable<ToggleMenuItemBind> GetToggleMenuItems(IEnumerable<ToggleMenuItem> items)
        {
            if (items == null)
                return new ToggleMenuItemBind[0];
            return items.Select(item => new ToggleMenuItemBind(item)).ToArray();
        }
    }
}
