using System.Collections.Generic;
using General.ControlsBuilder;
using General.ControlsBuilder.ControlArray;
using Bentley.Structural.Units;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Auto implemented items for toggle list
    /// </summary>
    internal class ToggleItemListBind : BaseItemBind
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ToggleItemListBind"/> class.
        /// </summary>
        /// <param name="itemsLinker">The linker.</param>
        /// <param name="isEnabled">if set to <c>true</c> [is enabled].</param>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        /// <param name="isUndefined">if set to <c>true</c> [is undefined].</param>
        public ToggleItemListBind(IEnumerable<ToggleMenuItemBind> itemsLinker, IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base(isEnabled, isVisible, isUndefined)
        {
            // The sequence is stored as given, not copied, so later changes to the source
            // collection show through Items, and a lazy query is re-run each time it is
            // enumerated.
            m_items = itemsLinker;
        }

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>
        /// The items.
        /// </value>
        public IEnumerable<ToggleMenuItemBind> Items
        {
            get
            {
                return m_items;
            }
        }

        /// <summary>
        /// Determines whether is caption visible.
        /// </summary>
        protected override bool IsCaptionVisible()
        {
            // A toggle list always shows its caption.
            return true;
        }

        protected override void UpdateLayout()
        {
            // Only the list's enabled state is re-announced; each contained toggle item handles
            // its own notifications.
            NotifyChange(nameof(IsEnabled));
        }

        readonly IEnumerable<ToggleMenuItemBind> m_items;

    }
}
