/*
 * Callback that receives a list of RibbonBaseItem entries.
 */
using System.Collections.Generic;

namespace General.ControlsBuilder.RibbonToolbar
{
    public delegate void RibbonItemAdding(List<RibbonBaseItem> Items);
}
