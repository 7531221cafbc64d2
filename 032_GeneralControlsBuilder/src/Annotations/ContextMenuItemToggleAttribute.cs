/*
 * Marks a Boolean property that ContextMenuBuilder shows as a checkable item, read and written
 * through a PropertyLinker on the source object.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class ContextMenuItemToggleAttribute : Attribute
  {
    #region Fields
    private readonly String m_caption;
    private readonly String m_hint;
    #endregion


    #region Constructors
    public ContextMenuItemToggleAttribute(String caption, String hint)
    {
      m_caption = caption;
      m_hint = hint;
    }

    /// <summary>
    /// Both keys are resolved once through resourceType, and the texts go to the literal-text
    /// constructor.
    /// </summary>
    public ContextMenuItemToggleAttribute(String captionID, String hintID,Type resourceType) 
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
    /// Set as a named attribute argument and copied to the toggle item.
    /// </summary>
    public String CommandName { get; set; }

  }
}
