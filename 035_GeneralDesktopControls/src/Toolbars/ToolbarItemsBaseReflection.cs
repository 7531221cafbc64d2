/*
 * Builds toolbar item descriptions by reflecting over an owner object. Class attributes give the
 * heading. Public instance properties with ToolbarCheckItemAttribute give toggles. Public instance
 * methods with ToolbarItemAttribute give buttons or composed groups. A method with
 * ToolbarOnClickMethodAttribute becomes the click method. All items share one dictionary keyed by
 * Id. Read must run before GetSortedItemInfoCollection or the getters, and it reads properties
 * before methods so a method can take over a toggle's entry. Subclasses handle other class and
 * property attributes through virtual hooks, and they supply nested content through
 * GetContentItem.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using General.Core;

namespace General.DesktopControls.Toolbars
{
  internal class ToolbarItemsBaseReflection<TItem, TContentItem>
    where TItem : ItemBaseInfo<TContentItem>, new()
  {
    /// <summary>
    /// Holds one entry per Id across properties and methods. A second Read on the same instance
    /// throws at the first Id it finds already present.
    /// </summary>
    private readonly Dictionary<int, TItem> mItems = new Dictionary<int, TItem>();
    private readonly object mOwner;
    private string mUriResource;
    private string mBackIconName;
    private MethodInfo mOnClickMethod;

    /// <summary>
    /// Always throws an ArgumentException whose message names the Id.
    /// </summary>
    private void ThrowDuplicateItemDefinitionException(int Id)
    {
      throw new ArgumentException(
        string.Format("There is more than one Item definition with Id \"{0}\"", Id));
    }

    /// <summary>
    /// Copies the dictionary values and sorts them with ItemBaseInfo's OrderIndex comparison. For
    /// example, Ids 5 and 2 with no explicit order come out as 2, then 5.
    /// </summary>
    protected TItem[] GetSortedItemInfoCollection()
    {
      var retval = new TItem[mItems.Values.Count];
      mItems.Values.CopyTo(retval, 0);
      Array.Sort(retval);
      return retval;
    }

    /// <summary>
    /// The default for a reference-type content is null, so Compose items get no content and
    /// HasContent stays false.
    /// </summary>
    protected virtual TContentItem GetContentItem(object Owner)
    {
      return default(TContentItem);
    }

    /// <summary>
    /// Receives every class attribute other than ToolbarHeadingAttribute.
    /// </summary>
    protected virtual void ReadHeadingCustomAttribute(object CustomAttribute)
    { }

    /// <summary>
    /// Receives every property attribute other than ToolbarCheckItemAttribute.
    /// </summary>
    protected virtual void ReadPropertyCustomAttribute(PropertyInfo Property, object CustomAttribute)
    { }

    protected virtual void ReadMethodCustomAttribute(MethodInfo Method, object CustomAttribute)
    { }

    private void ReadProperty(PropertyInfo Property)
    {
      // Every ToolbarCheckItemAttribute on the property creates a Toggle entry. Any other
      // attribute goes to ReadPropertyCustomAttribute.
      foreach(Attribute attrib in Property.GetCustomAttributes())
      {
        if(attrib is ToolbarCheckItemAttribute)
        {
          ToolbarCheckItemAttribute attribu = attrib as ToolbarCheckItemAttribute;

          // Checked before Add so the error names the Id. Toggles never merge, even with each
          // other.
          if(mItems.ContainsKey(attribu.Id))
            ThrowDuplicateItemDefinitionException(attribu.Id);
          TItem item = new TItem();
          mItems.Add(attribu.Id, item);

          item.ID = attribu.Id;
          // An unset order falls back to the Id. For example, Id 30 sorts between items with
          // explicit orders 20 and 40.
          if(attribu.OrderIndex != -1)
            item.OrderIndex = attribu.OrderIndex;
          else
            item.OrderIndex = attribu.Id;
          // Records which property holds the toggle's state. A method with the same Id later keeps
          // this value.
          item.StatePropertyName = Property.Name;
          item.ItemType = ItemButtonType.Toggle;
          item.Hint = attribu.Hint;
          item.Caption = attribu.Caption;
          item.IconName = attribu.IconName;
          item.Command = attribu.Command;
          item.ShadowInverted = attribu.ShadowInverted;
        }
        else
          ReadPropertyCustomAttribute(Property, attrib);
      }
    }

    private void ReadMethod(MethodInfo Method)
    {
      foreach(Attribute attrib in Method.GetCustomAttributes())
      {
        if(attrib is ToolbarItemAttribute)
        {
          ToolbarItemAttribute attribu = attrib as ToolbarItemAttribute;

          TItem item;
          // An entry made by a toggle property is filled in here; any other existing entry
          // means a repeated Id and throws.
          if(mItems.ContainsKey(attribu.Id))
          {
            item = mItems[attribu.Id];
            // Once a method has reused the entry, Action or Compose changes its type, so a later
            // method with that Id throws. For ItemType values other than Action and Compose, the
            // switch leaves a reused toggle's type unchanged.
            if(item.ItemType != ItemButtonType.Toggle)
              ThrowDuplicateItemDefinitionException(attribu.Id);
          }
          else
          {
            item = new TItem();
            mItems.Add(attribu.Id, item);
          }

          item.ID = attribu.Id;
          if(attribu.OrderIndex != -1)
            item.OrderIndex = attribu.OrderIndex;
          else
            item.OrderIndex = attribu.Id;
          // These overwrite what the toggle attribute set, even with null values.
          item.Command = attribu.Command;
          item.Hint = attribu.Hint;
          item.Caption = attribu.Caption;
          item.IconName = attribu.IconName;
          item.ShadowInverted = attribu.ShadowInverted;
          switch(attribu.ItemType)
          {
            case ItemActionType.Action:
              item.ItemType = ItemButtonType.Button;
              item.ActionMethod = Method;
              break;
            case ItemActionType.Compose:
              item.ItemType = ItemButtonType.Group;
              object composer = null;
              try
              {
                // Calls the Compose method on the owner with no arguments. Its return value
                // becomes the source of the nested content.
                composer = Method.Invoke(mOwner, null);
              }
              catch(TargetInvocationException targetException)
              {
                // Unwraps the reflection wrapper so that callers see the exception thrown by the
                // method itself.
                if(targetException.InnerException != null)
                  throw targetException.InnerException;
                else
                  throw targetException;
              }
              // GetContentItem receives the composed object, so nested reflection reads that
              // object's type rather than the owner's.
              item.Content = GetContentItem(composer);
              break;
          }
        }
        else if(attrib is ToolbarOnClickMethodAttribute)
          mOnClickMethod = Method;
      }
    }

    private void ReadHeading(Type TypeClass)
    {
      // A ToolbarHeadingAttribute fills in the URI and back icon. Every other class attribute goes
      // to ReadHeadingCustomAttribute.
      foreach(Attribute attrib in TypeClass.GetCustomAttributes())
      {
        if(attrib is ToolbarHeadingAttribute)
        {
          ToolbarHeadingAttribute attribu = attrib as ToolbarHeadingAttribute;
          mUriResource = attribu.UriResource;
          mBackIconName = attribu.BackIconName;
        }
        else
          ReadHeadingCustomAttribute(attrib);
      }
    }

    public ToolbarItemsBaseReflection(object Owner)
    {
      mOwner = Owner;
    }

    public void Read()
    {
      Type classType = mOwner.GetType();

      // The heading is read first, then properties, then methods. This order lets a method find
      // the entry a toggle property already created.
      ReadHeading(classType);

      // Only public instance members are read, including inherited ones. Static and non-public
      // members are ignored.
      foreach(PropertyInfo prop in classType.GetProperties(BindingFlags.Instance | BindingFlags.Public))
        ReadProperty(prop);
      foreach(MethodInfo method in classType.GetMethods(BindingFlags.Instance | BindingFlags.Public))
        ReadMethod(method);
    }

    public object Owner { get { return mOwner; } }

    public string UriResource { get { return mUriResource; } }

    public string BackIconName { get { return mBackIconName; } }

    public MethodInfo OnClickMethod { get { return mOnClickMethod; } }
  }
}
