/*
 * Marks a method whose return value ContextMenuBuilder reads with a nested builder, so that
 * object's own annotated members become a submenu.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]

  public class ContextMenuItemGroupAttribute : Attribute
  {
    #region Fields
    private readonly String m_caption;
    private readonly String m_hint;
    

    #endregion


    #region Constructors
    public ContextMenuItemGroupAttribute(String caption, String hint)
    {
      m_caption = caption;
      m_hint = hint;
    }

    /// <summary>
    /// Both keys are resolved once through resourceType, and the texts go to the literal-text
    /// constructor.
    /// </summary>
    public ContextMenuItemGroupAttribute(String captionID, String hintID, Type resourceType) 
    : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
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
    /// Set as a named attribute argument; the builder copies it to the group item.
    /// </summary>
    public String CommandName { get; set; }

  }
}
