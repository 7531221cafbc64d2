/*
 * Method-level marker holding a button's caption and hint, plus a command name, a width and an
 * item-invalidation flag that can be set by name where the attribute is applied.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ButtonItemAttribute : Attribute
    {
        public ButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        /// <summary>
        /// Both IDs are looked up on resourceType through ResourceString before the plain-string
        /// constructor runs.
        /// </summary>
        public ButtonItemAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        public string Caption { get; private set; }
        public string Hint { get; private set; }

        public string CommandName { get; set; }

        public double Width { get; set; }
        public bool InvalidateItems { get; set; }
    }
}
