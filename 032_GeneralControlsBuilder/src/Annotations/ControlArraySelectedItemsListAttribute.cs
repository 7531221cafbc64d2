/*
 * Property-level marker holding a caption and hint for a selected-items list, plus a command name
 * that can be set by name.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySelectedItemsListAttribute : Attribute
    {
        public ControlArraySelectedItemsListAttribute(string Caption, string hint)
        {
            this.Caption = Caption;
            Hint = hint;
        }

        /// <summary>
        /// Each ID is looked up on resourceType through ResourceString, and the resulting strings
        /// go to the plain-string constructor.
        /// </summary>
        public ControlArraySelectedItemsListAttribute(string CaptionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(CaptionID), resourceType.ResourceString(hintID))
        {
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        public string CommandName { get; set; }
    }
}
