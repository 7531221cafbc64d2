/*
 * The data read by ToolbarItemsBaseReflection.ReadProperty and CheckItemClassReflection. The
 * overloads with a ResourceType treat caption and hint as keys resolved by
 * TypeSystemExtension.ResourceString. The overloads without a caption leave Caption null.
 * OrderIndex keeps -1 unless it is set as a named argument.
 */
using System;
using General.Core;

namespace General.DesktopControls.Toolbars
{
  /// <summary>
  /// Marks a property as a toggle item. Its Id shares the key space with ToolbarItemAttribute IDs.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class ToolbarCheckItemAttribute : Attribute
  {
    private readonly int mId;
    private readonly string mCaption;
    private readonly string mHint;
    /// <summary>
    /// -1 means unset, and readers then use Id as the order. For example, Id 7 with no OrderIndex
    /// sorts as if OrderIndex were 7.
    /// </summary>
    private int mOrderIndex = -1;

    public ToolbarCheckItemAttribute(int Id, string Caption, string Hint)
    {
      mId = Id;
      mCaption = Caption;
      mHint = Hint;
    }

    /// <summary>
    /// Caption is left null here.
    /// </summary>
    public ToolbarCheckItemAttribute(int Id, string Hint)
      : this(Id, null, Hint)
    { }

    /// <summary>
    /// IdCaption and IdHint are resource keys, not display text.
    /// </summary>
    public ToolbarCheckItemAttribute(int Id, string IdCaption, string IdHint, Type ResourceType)
      : this(Id, TypeSystemExtension.ResourceString(ResourceType, IdCaption), TypeSystemExtension.ResourceString(ResourceType, IdHint))
    { }

    /// <summary>
    /// Only the hint is resolved from resources; Caption stays null.
    /// </summary>
    public ToolbarCheckItemAttribute(int Id, string IdHint, Type ResourceType)
      : this(Id, null, TypeSystemExtension.ResourceString(ResourceType, IdHint))
    { }

    public int Id { get { return mId; } }

    /// <summary>
    /// ToolbarItemsBaseReflection copies Command, ShadowInverted and IconName.
    /// CheckItemClassReflection copies only Command, Caption and Hint.
    /// </summary>
    public string Command { get; set; }

    public bool ShadowInverted { get; set; }

    public string Caption { get { return mCaption; } }

    public string Hint { get { return mHint; } }

    public int OrderIndex
    {
      get { return mOrderIndex; }
      set
      {
        mOrderIndex = value;
      }
    }

    private string mIconName;
    public string IconName
    {
      get { return mIconName; }
      set { mIconName = value; }
    }
  }
}
