/*
 * Reads toggle-item metadata from a type's attributes. A class-level ToolbarItemGroupAttribute
 * gives the group title. Each property marked with ToolbarCheckItemAttribute adds an
 * ItemCheckInfo. A property marked with EnablingCheckItemsControllerAttribute is recorded as the
 * controller. Read must run before the getters, and calling it again appends the same items a
 * second time. Items keep the order in which properties are read, and their ID and OrderIndex are
 * not set here.
 */
using System;
using System.Collections.Generic;
using General.Core;

namespace General.DesktopControls.Toolbars
{
  internal class CheckItemClassReflection
  {
    private readonly List<ItemCheckInfo> mItems = new List<ItemCheckInfo>();
    private string mGroupTitle;
    private string mControllerTitle;
    private string mEnablingControllerPropertyName;

    private void ReadHeadingCustomAttribute(IAttributesReader reader)
    {
      if(reader.HasAttribute<ToolbarItemGroupAttribute>())
      {
        var attrib = reader.Attribute<ToolbarItemGroupAttribute>();
        mGroupTitle = attrib.Title;
      }
    }

    private void ReadPropertyCustomAttribute(string PropertyName, IAttributesReader reader)
    {
      if(reader.HasAttribute<ToolbarCheckItemAttribute>())
      {
        var attrib = reader.Attribute<ToolbarCheckItemAttribute>();

        ItemCheckInfo item = new ItemCheckInfo();
        // The item is added before its fields are filled. This works because it is the same
        // reference that is filled in afterwards.
        mItems.Add(item);

        item.Command = attrib.Command;
        item.Caption = attrib.Caption;
        item.Hint = attrib.Hint;
        item.PropertyName = PropertyName;
      }
      // A property may carry both attributes. If several properties carry the controller
      // attribute, the last one read wins.
      if(reader.HasAttribute<EnablingCheckItemsControllerAttribute>())
      {
        mEnablingControllerPropertyName = PropertyName;
        mControllerTitle = reader.Attribute<EnablingCheckItemsControllerAttribute>().Caption;
      }
    }

    public void Read(Type type)
    {
      var reader = new AttributeReflectionReader(type);
      ReadHeadingCustomAttribute(reader.ReadAttributesClass());

      reader.ReadAttributesProperties(delegate(PropertyDataInfo propertyInfo)
                                        {
                                          ReadPropertyCustomAttribute(propertyInfo.Data.Name, propertyInfo.Reader);
                                        });
    }

    public string GroupTitle { get { return mGroupTitle; } }

    public string ControllerTitle { get { return mControllerTitle; } }

    public string EnablingControllerPropertyName { get { return mEnablingControllerPropertyName; } }

    /// <summary>
    /// Each read returns a new array copy of the items.
    /// </summary>
    public ItemCheckInfo[] Collection { get { return mItems.ToArray(); } }
  }
}
