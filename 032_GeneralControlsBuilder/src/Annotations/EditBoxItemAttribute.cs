/*
 * Property-level marker holding an edit box's caption, hint, command name and width; caption and
 * hint are fixed by a constructor, either given directly or resolved through ResourceString.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a property to be shown in the general User Control as EditBox.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class EditBoxItemAttribute : Attribute
    {
        public EditBoxItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public EditBoxItemAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        public string Hint { get; private set; }
        public string Caption { get; private set; }
        public string CommandName { get; set; }
        /// <summary>
        /// Width is a double that stays 0 unless it is set by name in the attribute usage.
        /// </summary>
        public double Width { get; set; }
    }
}
