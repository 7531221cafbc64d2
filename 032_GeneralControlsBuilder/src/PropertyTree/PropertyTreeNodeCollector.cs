/*
 * Callback that receives the list of child PropertyTreeNode entries.
 */
using System.Collections.Generic;

namespace General.ControlsBuilder.PropertyTree
{
    public delegate void PropertyTreeNodeCollector(List<PropertyTreeNode> Children);
}
