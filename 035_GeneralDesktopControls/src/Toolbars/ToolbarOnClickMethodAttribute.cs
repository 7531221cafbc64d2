/*
 * A marker attribute. ReadMethod stores the marked method as OnClickMethod.
 */
using System;

namespace General.DesktopControls.Toolbars
{
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
  public class ToolbarOnClickMethodAttribute : Attribute
  { }
}
