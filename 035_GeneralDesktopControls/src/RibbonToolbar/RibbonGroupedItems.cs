using System.Collections.Generic;
using General.ControlsBuilder.RibbonToolbar;

namespace General.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// The items of one collapsible panel of a ribbon group, from the item that starts the panel up
    /// to the next start, in description order; the gap is the one its first item asks for.
    /// </summary>
    internal class RibbonGroupedItems : List<RibbonBaseItem>
    {
        public GapType GapType { get; set; }
    }
}
