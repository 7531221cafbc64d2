/*
 * A marker for a property. ToolbarTreeItemsReflection records that property's name as the
 * selected-index property.
 */
using System;

namespace General.DesktopControls.Toolbars
{
  public class ToolbarSelectedItemIndexAttribute : Attribute
  { }
}
