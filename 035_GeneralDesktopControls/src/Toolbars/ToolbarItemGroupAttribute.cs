/*
 * Supplies the group title that CheckItemClassReflection reads from the class level of a composer
 * type.
 */
using System;

namespace General.DesktopControls.Toolbars
{
  public class ToolbarItemGroupAttribute : Attribute
  {
    private readonly string mTitle;

    public ToolbarItemGroupAttribute(string Title)
    {
      mTitle = Title;
    }

    public string Title { get { return mTitle; } }
  }
}
