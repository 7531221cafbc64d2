/*
 * Callback that receives a list of RibbonTab entries.
 */
using System.Collections.Generic;

namespace General.ControlsBuilder.RibbonToolbar
{
    public delegate void RibbonTabAdding(List<RibbonTab> TabsItems);
}
