/*
 * Data-free marker attribute for a method or property; only its presence carries meaning.
 */
using System;
namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple=false)]
  public class SeparatorAfterItemAttribute : Attribute
  {
    public SeparatorAfterItemAttribute()
    {
    }
  }
}
