/*
 * Marks a method whose returned ActionMenuItem array ContextMenuBuilder turns into a submenu;
 * caption and hint are given as literal text or as resource keys that resourceType resolves when
 * the attribute is constructed.
 */
using General.Core;
using System;

namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
  public class ContextMenuDynamicItemAttribute : Attribute
  {
    public ContextMenuDynamicItemAttribute(String caption, String hint)
    {
      Caption = caption;
      Hint = hint;
    }

    public ContextMenuDynamicItemAttribute(String captionID, String hintID, Type resourceType)
      : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
    {

    }
    public String Caption { get; }
    public String Hint { get; }
    public String CommandName { get; set; }
  }
}
