/*
 * Holds one group of toggle items built by ToolbarCheckItemsReflection.GetContentItem. It holds
 * the composing owner object, the group title, the items, and the property name and caption of the
 * enabling controller. All values are set once in the constructor, and Items returns the very
 * array that was passed in.
 */
namespace General.DesktopControls.Toolbars
{
  internal class CheckItemGroupInfo
  {
    private readonly object mOwner;
    private readonly string mTitle;
    private readonly string mEnablingControllerTitle;
    private readonly string mEnablingControllerPropertyName;
    private readonly ItemCheckInfo[] mItems;

    /// <summary>
    /// The argument order puts the controller property name before its title, which is the reverse
    /// of the field order.
    /// </summary>
    public CheckItemGroupInfo(object Owner, string Title, ItemCheckInfo[] Items, string EnablingControllerPropertyName, string EnablingControllerTitle)
    {
      mOwner = Owner;
      mTitle = Title;
      mItems = Items;
      mEnablingControllerTitle = EnablingControllerTitle;
      mEnablingControllerPropertyName = EnablingControllerPropertyName;
    }

    public object Owner { get { return mOwner; } }

    public string Title { get { return mTitle; } }

    public ItemCheckInfo[] Items { get { return mItems; } }

    public string EnablingControllerPropertyName { get { return mEnablingControllerPropertyName; } }

    public string EnablingControllerTitle { get { return mEnablingControllerTitle; } }
  }
}
