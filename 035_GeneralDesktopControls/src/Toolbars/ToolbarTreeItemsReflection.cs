/*
 * The tree-shaped specialization of toolbar reflection. Each Compose method's return value is read
 * by a new ToolbarTreeItemsReflection, so nested groups recurse to any depth. Each level becomes
 * an ItemTreeInfoCollection with its own heading, click method and selected-index property. Call
 * Read before Collection.
 */
using System.Reflection;

namespace General.DesktopControls.Toolbars
{
  internal class ToolbarTreeItemsReflection : ToolbarItemsBaseReflection<ItemTreeInfo, ItemTreeInfoCollection>
  {
    private string mSelectedItemIndexPropertyName;

    protected override ItemTreeInfoCollection GetContentItem(object Owner)
    {
      // A new reader for each composed object, so its items and heading stay separate from this
      // level's.
      var reader = new ToolbarTreeItemsReflection(Owner);
      reader.Read();
      // Reads the other instance's private field, which C# allows because it is the same class.
      return new ItemTreeInfoCollection(Owner, reader.GetSortedItemInfoCollection(), reader.UriResource,
                                        reader.BackIconName, reader.mSelectedItemIndexPropertyName, reader.OnClickMethod);
    }

    protected override void ReadPropertyCustomAttribute(PropertyInfo Property, object CustomAttribute)
    {
      // If several properties carry this attribute, the last one read wins.
      if(CustomAttribute is ToolbarSelectedItemIndexAttribute)
        mSelectedItemIndexPropertyName = Property.Name;
    }

    public ToolbarTreeItemsReflection(object owner)
      : base(owner)
    {}

    public ItemTreeInfoCollection Collection
    {
      // Builds a new collection, with newly sorted items, on every read.
      get { return new ItemTreeInfoCollection(Owner, GetSortedItemInfoCollection(), UriResource, BackIconName, mSelectedItemIndexPropertyName, OnClickMethod); }
    }
  }
}
