/*
 * A class-level attribute. ToolbarItemsBaseReflection.ReadHeading copies its UriResource and
 * BackIconName into the reflection result.
 */
using System;

namespace General.DesktopControls.Toolbars
{
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
  public class ToolbarHeadingAttribute : Attribute
  {
    private readonly string mUriResource;

    public ToolbarHeadingAttribute(string UriResource)
    {
      mUriResource = UriResource;
    }

    public string UriResource { get { return mUriResource; } }

    public string BackIconName { get; set; }
  }
}
