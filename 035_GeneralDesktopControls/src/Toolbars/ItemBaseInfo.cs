/*
 * A mutable description of one toolbar item, filled in by ToolbarItemsBaseReflection. TContent is
 * the type of its nested group. Sorting compares OrderIndex alone, and IsValid reports false only
 * when OrderIndex is -1.
 */
using System;
using System.Reflection;

namespace General.DesktopControls.Toolbars
{
  internal class ItemBaseInfo<TContent> : IComparable<ItemBaseInfo<TContent>>
  {
    private TContent mContent;

    public int ID { get; set; }

    public int OrderIndex { get; set; }

    public ItemButtonType ItemType { get; set; }

    public string Hint { get; set; }

    public string Caption { get; set; }

    public string IconName { get; set; }

    public string Command { get; set; }

    public bool ShadowInverted { get; set; }

    public string StatePropertyName { get; set; }

    public MethodInfo StateGetMethod { get; set; }

    public MethodInfo ActionMethod { get; set; }

    public TContent Content
    {
      get { return mContent; }
      set { mContent = value; }
    }

    /// <summary>
    /// Content counts as present whenever it is not null. With the base reflection's default
    /// GetContentItem, this stays false.
    /// </summary>
    public bool HasContent() { return mContent != null; }

    /// <summary>
    /// Explicit interface implementation, which Array.Sort uses through IComparable. Items with
    /// equal OrderIndex have no fixed relative order, since Array.Sort is not stable.
    /// </summary>
    int IComparable<ItemBaseInfo<TContent>>.CompareTo(ItemBaseInfo<TContent> Other) { return OrderIndex.CompareTo(Other.OrderIndex); }

    public bool IsValid() { return OrderIndex != -1; }
  }
}
