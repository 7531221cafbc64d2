/*
 * Data-free marker attribute, allowed once per property; only its presence carries meaning.
 */
using System;
namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class IsEnabledAttribute : Attribute
  {
    public IsEnabledAttribute()
    {
    }
  }



}
