using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Annotates an action method to be added to a dropdown menu when the user presses on certain region of the Ribbon.
    /// Typically, this is a button with direct arrow to the menu.
    /// 
    /// You can assign a command to be raised when the menu item is selected by specifying a <see cref="StandardActionAttribute"/> for this method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonMenuItemAttribute : Attribute
    {
        private readonly string m_caption;
        private readonly string m_hint;

        /// <summary>
        /// Caption and hint are stored without any check. Both stay fixed after construction.
        /// </summary>
        public RibbonMenuItemAttribute(string caption, string hint)
        {
            m_caption = caption;
            m_hint = hint;
        }

        /// <summary>
        /// Both keys are resolved on resourceType. A null type throws before construction finishes.
        /// </summary>
        public RibbonMenuItemAttribute(string captionID, string hintID, Type resourceType) :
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
