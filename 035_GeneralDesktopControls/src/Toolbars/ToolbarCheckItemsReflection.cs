/*
 * Specializes toolbar reflection for check groups. A Compose method's return value is described by
 * a CheckItemGroupInfo, which CheckItemClassReflection reads from that object's type. Call Read
 * before Collection.
 */
namespace General.DesktopControls.Toolbars
{
  internal class ToolbarCheckItemsReflection : ToolbarItemsBaseReflection<CheckItemTreeInfo, CheckItemGroupInfo>
  {
    protected override CheckItemGroupInfo GetContentItem(object Owner)
    {
      var reader = new CheckItemClassReflection();
      // Owner here is the object returned by the Compose method, not the toolbar owner.
      reader.Read(Owner.GetType());
      return new CheckItemGroupInfo(Owner, reader.GroupTitle, reader.Collection, reader.EnablingControllerPropertyName, reader.ControllerTitle);
    }

    public ToolbarCheckItemsReflection(object owner)
      : base(owner)
    { }

    /// <summary>
    /// Builds a new array sorted by OrderIndex on each read.
    /// </summary>
    public CheckItemTreeInfo[] Collection { get { return GetSortedItemInfoCollection(); } }
  }
}
