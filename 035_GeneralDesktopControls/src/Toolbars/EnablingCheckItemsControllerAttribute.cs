/*
 * Marks the property that enables a group of check items. CheckItemClassReflection reads its
 * Caption as the controller title.
 */
using System;
using General.Core;

namespace General.DesktopControls.Toolbars
{
  public class EnablingCheckItemsControllerAttribute : Attribute
  {
    private readonly string mCaption;

    public EnablingCheckItemsControllerAttribute(string Caption)
    {
      mCaption = Caption;
    }

    /// <summary>
    /// Passes Caption as a key, with ResourceType, to TypeSystemExtension.ResourceString and stores
    /// the result as the caption.
    /// </summary>
    public EnablingCheckItemsControllerAttribute(string Caption, Type ResourceType)
      : this(TypeSystemExtension.ResourceString(ResourceType, Caption))
    { }

    public string Caption { get { return mCaption; } }
  }
}
