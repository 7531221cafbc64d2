/*
 * Describes one custom-content combo entry on a method: a CustomComboContentType together with a
 * caption and hint that are given as literal text or looked up by key.
 */
using General.Core;
using General.ControlsBuilder.ControlArray;
using System;
namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
  public class ControlArrayCustomContentComboItemAttribute : Attribute
  {
    public ControlArrayCustomContentComboItemAttribute(CustomComboContentType contentType,String caption, String hint)
    {
      
      Caption = caption;
      Hint = hint;
      ContentType = contentType;
    }

    /// <summary>
    /// The content type is passed through unchanged, while both keys are resolved through
    /// resourceType before the literal-text constructor runs.
    /// </summary>
    public ControlArrayCustomContentComboItemAttribute(CustomComboContentType contentType, String captionID, String hintID, Type resourceType)
      : this(contentType, resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
    {

    }

    public String Caption {get;private set;}
    public String Hint {get;private set;}
   
    /// <summary>
    /// The only public setter, so it can be given as a named attribute argument.
    /// </summary>
    public String CommandName { get; set; }

    public CustomComboContentType ContentType { get; private set; }

  }
}
