using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Provides information that identifies an item as dynamic property item in the consuming <see cref="Microsoft.Windows.Controls.PropertyGrid.PropertyTree"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeDynamicItemAttribute : Attribute
    {
        /// <summary>
        /// Stores the caption as given. IsReadOnly stays false unless it is set by name.
        /// </summary>
        public PropertyTreeDynamicItemAttribute(string caption)
        {
            Caption = caption;
        }

        /// <summary>
        /// The caption argument is a resource key, resolved through resourceType.
        /// </summary>
        public PropertyTreeDynamicItemAttribute(string captionID, Type resourceType) :
            this(resourceType.ResourceString(captionID))
        {
        }

        /// <summary>
        /// Gets the caption of the <see cref="Microsoft.Windows.Controls.PropertyGrid.PropertyTree"/> item.
        /// </summary>
        public string Caption { get; private set; }

        /// <summary>
        /// Optional named argument that defaults to false.
        /// </summary>
        public bool IsReadOnly { get; set; }
    }
}
