/*
 * Property-level marker giving a split button its caption, hint and command name, either directly
 * or through resource lookups.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySplitButtonItemAttribute : Attribute
    {
        public ControlArraySplitButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public ControlArraySplitButtonItemAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        /// <summary>
        /// Caption has a public setter, unlike Hint, so it can also be supplied as a named argument
        /// in the attribute usage.
        /// </summary>
        public string Caption { get; set; }
        public string Hint { get; private set; }
        public string CommandName { get; set; }
    }
}
