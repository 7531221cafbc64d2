/*
 * Property-level marker giving a matrix button its caption, hint and command name, either directly
 * or through resource lookups.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayMatrixButtonItemAttribute : Attribute
    {
        public ControlArrayMatrixButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public ControlArrayMatrixButtonItemAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {
        }

        /// <summary>
        /// Unlike Hint, Caption has a public setter, so it can also be given as a named argument in
        /// the attribute usage.
        /// </summary>
        public string Caption { get; set; }

        public string Hint { get; private set; }

        public string CommandName { get; set; }
    }
}
