/*
 * Method-level marker holding a caption and hint for a control-array list button, plus a command
 * name that can be set by name.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArrayListButtonItemAttribute : Attribute
    {
        public ControlArrayListButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        /// <summary>
        /// Both IDs are resolved on the same resourceType through ResourceString, then passed to
        /// the plain-string constructor.
        /// </summary>
        public ControlArrayListButtonItemAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        public string Caption { get; private set; }
        public string Hint { get; private set; }

        public string CommandName { get; set; }
    }
}
