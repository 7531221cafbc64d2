/*
 * Turns ItemTreeInfo descriptions into ISelectorItem arrays, taking icons from a resource
 * dictionary loaded from a URI. An info with content becomes an item holding a delegate that
 * builds its children through CreateContentItem. CreateContentItem calls BuildItem again, so
 * nesting recurses to any depth each time such a delegate runs. An info without content becomes a
 * leaf that carries the owner, command and action method.
 */
using System;
using System.Windows;
using General.DesktopControls.Toolbars;

namespace General.DesktopControls.TabSelector
{
  internal class SelectorItemsFactory
  {
    /// <summary>
    /// Stays empty unless the constructor receives a non-empty URI.
    /// </summary>
    private readonly ResourceDictionary mResources = new ResourceDictionary();

    private object GetIcon(string IconName)
    {
      // A null or empty icon name gives a null icon without looking anything up.
      if(mResources != null && !string.IsNullOrEmpty(IconName))
        return mResources[IconName];

      return null;
    }

    private void CreateContentItem(ItemTreeInfoCollection SourceItemCollection, out ISelectorItem[] NewSelectorItems)
    {
      // Children get the collection's own Owner, not the owner of the parent call, so each nested
      // level refers to the object that composed it.
      NewSelectorItems = new SelectorItem[SourceItemCollection.Items.Length];
      int childIndex = 0;
      foreach(ItemTreeInfo childInfo in SourceItemCollection.Items)
      {
        NewSelectorItems[childIndex] = BuildItem(SourceItemCollection.Owner, childInfo);
        childIndex++;
      }
    }

    private ISelectorItem BuildItem(object Owner, ItemTreeInfo ItemInfo)
    {
      ISelectorItem item;
      if(ItemInfo.HasContent())
        item = new SelectorItem(ItemInfo.ID, GetIcon(ItemInfo.IconName), ItemInfo.Caption, ItemInfo.Hint, ItemInfo.Command, 
          delegate(out ISelectorItem[] NewSelectorItems)
          {
            CreateContentItem(ItemInfo.Content, out NewSelectorItems);
          }
          );
      else
        item = new SelectorItem(ItemInfo.ID, Owner, GetIcon(ItemInfo.IconName), ItemInfo.Caption, ItemInfo.Hint, ItemInfo.Command, ItemInfo.ActionMethod);
      return item;
    }

    /// <summary>
    /// The URI may be relative or absolute. A null or empty value leaves the dictionary empty.
    /// </summary>
    public SelectorItemsFactory(string UriResource)
    {
      if(!string.IsNullOrEmpty(UriResource))
        mResources.Source = new Uri(UriResource, UriKind.RelativeOrAbsolute);
    }

    /// <summary>
    /// Returns one item per info, in input order; an empty input gives an empty array.
    /// </summary>
    public ISelectorItem[] Build(object Owner, ItemTreeInfo[] ItemsInfo)
    {
      ISelectorItem[] newItems;

      newItems = new SelectorItem[ItemsInfo.Length];
      int itemIndex = 0;
      foreach(ItemTreeInfo info in ItemsInfo)
      {
        newItems[itemIndex] = BuildItem(Owner, info);
        itemIndex++;
      }

      return newItems;
    }
  }
}
