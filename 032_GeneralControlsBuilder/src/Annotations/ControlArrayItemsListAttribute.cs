/*
 * Data-free marker attribute, allowed once per property; only its presence carries meaning.
 */
using General.Core;
using System;
namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class ControlArrayItemsListAttribute : Attribute
  {
    public ControlArrayItemsListAttribute()
    {
    }
	}
}
