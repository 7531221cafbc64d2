using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Provides information that identifies an item as property item in the consuming <see cref="Microsoft.Windows.Controls.PropertyGrid.PropertyTree"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeItemAttribute : Attribute
    {
        /// <summary>
        /// Base constructor for the list and worksheet attributes, which fix the read-only flag
        /// through it.
        /// </summary>
        public PropertyTreeItemAttribute(string caption, string hint, bool isReadOnly)
        {
            Caption = caption;
            Hint = hint;
            IsReadOnly = isReadOnly;
        }

        /// <summary>
        /// The resource form with an explicit read-only flag.
        /// </summary>
        public PropertyTreeItemAttribute(string captionID, string hintID, bool isReadOnly, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), isReadOnly)
        {
        }

        /// <summary>
        /// The resource form without a flag, so the item is always editable.
        /// </summary>
        public PropertyTreeItemAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID), false)
        {
        }

        /// <summary>
        /// Gets the caption of the <see cref="Microsoft.Windows.Controls.PropertyGrid.PropertyTree"/> item.
        /// </summary>
        public string Caption { get; private set; }

        /// <summary>
        /// Gets the hint of the <see cref="Microsoft.Windows.Controls.PropertyGrid.PropertyTree"/> item.
        /// </summary>
        public string Hint { get; private set; }
        /// <summary>
        /// A private setter, so only the constructors decide read-only state.
        /// </summary>
        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// Optional named argument that defaults to the enum's zero value.
        /// </summary>
        public TextJustification PropertyJustification { get; set; }

        /// <summary>
        /// Sets property to show in a combo box that can accept multiple selections.
        /// The property should be an Integer. The combo box will be automatically populated with
        /// names from standard values if it is set to show as a combo box (see ComboBoxItem attribute)
        /// or return a PropertyTreeComboItems.
        /// 
        /// The property should hold a bit flag of selected items from list, that is, if items 1 and 3
        /// (zero-based index) are selected, the flag should be 1 shl 0 | 1 shl 2 = 1 + 4 = 5
        /// </summary>
        public bool IsMultipleSelectionComboBox { get; set; }

        /// <summary>
        /// Optional named argument that defaults to false.
        /// </summary>
        public bool InvalidateItems { get; set; }
    }
}
