/*
 * One level of a toolbar tree. It holds the owner object, its items, the resource URI, the back
 * icon, the selected-index property name and the click method. All are fixed at construction.
 * SelectorItemsFactory takes Owner and Items from it to build child items.
 */
using System.Reflection;

namespace General.DesktopControls.Toolbars
{
  internal class ItemTreeInfoCollection
  {
    public object Owner { get; private set; }

    public ItemTreeInfo[] Items { get; private set; }

    public string UriResource { get; private set; }

    public MethodInfo OnClickMethod { get; private set; }

    public string BackIconName { get; private set; }

    public string SelectedIndexPropertyName { get; private set; }


    public ItemTreeInfoCollection(object Owner, ItemTreeInfo[] Items, string UriResource, string BackIconName, string SelectedIndexPropertyName, MethodInfo OnClickMethod)
    {
      this.Owner = Owner;
      this.Items = Items;
      this.UriResource = UriResource;
      this.BackIconName = BackIconName;
      this.SelectedIndexPropertyName = SelectedIndexPropertyName;
      this.OnClickMethod = OnClickMethod;
    }

    /// <summary>
    /// Gives 0 instead of throwing when Items is null.
    /// </summary>
    public int ItemCount
    {
      get
      {
        if(Items != null)
          return Items.Length;

        return 0;
      }
    }
  }
}
