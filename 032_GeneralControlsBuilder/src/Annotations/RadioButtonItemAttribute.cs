/*
 * Attaches a hint to a radio-button property, given as literal text or as a key resolved through
 * resourceType at construction, plus an optional CommandName.
 */
using System;
using General.Core;
namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class RadioButtonItemAttribute : Attribute
  {
    public RadioButtonItemAttribute(String hint)
    {
      this.Hint = hint;
    }
    public RadioButtonItemAttribute(String hintID, Type resourceType)
    : this(resourceType.ResourceString(hintID))
    {

    }
    public String Hint { get; private set; }
    public String CommandName { get; set; }

  }
}
