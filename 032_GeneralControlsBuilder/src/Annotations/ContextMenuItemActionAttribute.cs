/*
 * Marks a method that ContextMenuBuilder turns into a clickable action item, invoked through a
 * MethodLinker on the source object.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]

  public class ContextMenuItemActionAttribute : Attribute
  {
    #region Fields
    private readonly String m_caption;
    private readonly String m_hint;
    #endregion


    #region Constructors
    public ContextMenuItemActionAttribute(String caption, String hint)
    {
      m_caption = caption;
      m_hint = hint;
    }

    /// <summary>
    /// Both keys are resolved once through the ResourceString extension on resourceType, and the
    /// resulting texts go to the literal-text constructor.
    /// </summary>
    public ContextMenuItemActionAttribute(String captionID, String hintID,Type resourceType) 
    :this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
    {

    }
    #endregion


    public String Caption
    {
      get
      {
        return m_caption;
      }
    }

    public String Hint
    {
      get
      {
        return m_hint;
      }
    }
   
    /// <summary>
    /// Set as a named attribute argument; the builder copies it to the item's CommandName.
    /// </summary>
    public String CommandName { get; set; }

  }
}
