/*
 * Marker that makes ContextMenuBuilder set HasSeparator on the item it builds from the annotated
 * member.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method|AttributeTargets.Property, AllowMultiple = false)]

  public class ContextMenuItemSeparatorAttribute : Attribute
  {
    public ContextMenuItemSeparatorAttribute()
    {
    }
  }

}
