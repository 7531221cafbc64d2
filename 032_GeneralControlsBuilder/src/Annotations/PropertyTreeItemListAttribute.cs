/*
 * Property-level variant of PropertyTreeItemAttribute that only forwards constructor arguments, so
 * it shares every base property.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeItemListAttribute : PropertyTreeItemAttribute
    {
        public PropertyTreeItemListAttribute(string caption, string hint, bool readOnly)
            : base(caption, hint, readOnly)
        {
        }

        /// <summary>
        /// This resource-ID form always passes false for the read-only flag.
        /// </summary>
        public PropertyTreeItemListAttribute(string captionID, string hintID, Type resourceType) : base(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), false)
        {
        }
    }
}
