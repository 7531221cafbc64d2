using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Annotates a property to be checkable Ribbon menu item.
    /// 
    /// You can assign a command to be raised when the menu item is selected by specifying a <see cref="StandardActionAttribute"/> for this item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonMenuItemCheckableAttribute : Attribute
    {
        private readonly string m_caption;
        private readonly string m_hint;

        /// <summary>
        /// Caption and hint are stored as given. The fields are readonly, so they cannot change
        /// later.
        /// </summary>
        public RibbonMenuItemCheckableAttribute(string caption, string hint)
        {
            m_caption = caption;
            m_hint = hint;
        }

        /// <summary>
        /// Both keys are resolved on resourceType. The attribute keeps only the resulting text.
        /// </summary>
        public RibbonMenuItemCheckableAttribute(string captionID, string hintID, Type resourceType) :
            this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        {

        }

        public string Caption
        {
            get
            {
                return m_caption;
            }
        }

        public string Hint
        {
            get
            {
                return m_hint;
            }
        }

        /// <summary>
        /// Optional command name that is null by default.
        /// </summary>
        public string CommandName { get; set; }
    }
}
