/*
 * Marks a public instance method as a toolbar item. ItemType decides how ReadMethod treats it.
 * Action makes a button that calls the method. Compose invokes the method with no arguments and
 * turns the result into a nested group. The Id shares its dictionary with
 * ToolbarCheckItemAttribute, so a method can fill in a toggle entry that has the same Id.
 * OrderIndex stays -1, meaning the Id is used, unless it is set as a named argument.
 */
using System;
using General.Core;

namespace General.DesktopControls.Toolbars
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
  public class ToolbarItemAttribute : Attribute
  {
    private readonly int mId;
    private readonly ItemActionType mType;
    private readonly string mHint;
    private readonly string mCaption;

    /// <summary>
    /// -1 means unset. ReadMethod then uses Id, so Id 12 sorts as order 12.
    /// </summary>
    private int mOrderIndex = -1;

    public ToolbarItemAttribute(int Id, ItemActionType ItemType, string Caption, string Hint)
    {
      mId = Id;
      mType = ItemType;
      mCaption = Caption;
      mHint = Hint;
    }

    /// <summary>
    /// Caption is left null.
    /// </summary>
    public ToolbarItemAttribute(int Id, ItemActionType ItemType, string Hint)
      : this(Id, ItemType, null, Hint)
    { }

    /// <summary>
    /// IdCaption and IdHint are resource keys resolved against ResourceType.
    /// </summary>
    public ToolbarItemAttribute(int Id, ItemActionType ItemType, string IdCaption, string IdHint, Type ResourceType)
      : this(Id, ItemType, TypeSystemExtension.ResourceString(ResourceType, IdCaption), TypeSystemExtension.ResourceString(ResourceType, IdHint))
    { }

    /// <summary>
    /// Chains to the resource overload with a null caption key.
    /// </summary>
    public ToolbarItemAttribute(int Id, ItemActionType ItemType, string IdHint, Type ResourceType)
      : this(Id, ItemType, null, IdHint, ResourceType)
    { }

    public string IconName { get; set; }

    public string Command { get; set; }

    public bool ShadowInverted { get; set; }

    public int Id { get { return mId; } }

    public ItemActionType ItemType { get { return mType; } }

    public int OrderIndex
    {
      get { return mOrderIndex; }
      set
      {
        mOrderIndex = value;
      }
    }

    public string Hint { get { return mHint; } }

    public string Caption { get { return mCaption; } }
  }
}
