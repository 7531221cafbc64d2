/*
 * One toggle item as read by CheckItemClassReflection. Items compare by OrderIndex in ascending
 * order.
 */
using System;

namespace General.DesktopControls.Toolbars
{
  internal class ItemCheckInfo : IComparable<ItemCheckInfo>
  {
    public int OrderIndex { get; set; }

    public int ID { get; set; }

    public string PropertyName { get; set; }

    public string Hint { get; set; }

    public string Command { get; set; }

    public string Caption { get; set; }

    public int CompareTo(ItemCheckInfo Other) { return OrderIndex.CompareTo(Other.OrderIndex); }
  }
}
