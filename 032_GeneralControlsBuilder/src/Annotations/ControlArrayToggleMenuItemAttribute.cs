using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags menu items with switchable behavior.
    /// When the item is selected, all other menu items are disabled and the data presented in the view
    /// is switched according to the selected menu item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayToggleMenuItemAttribute : Attribute
    {
        private readonly string m_caption;

        /// <summary>
        /// The caption is stored as given. The field is readonly, so it cannot change after
        /// construction.
        /// </summary>
        public ControlArrayToggleMenuItemAttribute(string caption)
        {
            m_caption = caption;
        }

        /// <summary>
        /// The caption argument is a resource key that is resolved on resourceType. Only the
        /// resulting text is kept.
        /// </summary>
        public ControlArrayToggleMenuItemAttribute(string caption, Type resourceType) :
            this(resourceType.ResourceString(caption))
        {
        }

        public string Caption
        {
            get
            {
                return m_caption;
            }
        }
    }
}
