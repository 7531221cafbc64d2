using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Annotates an action method to be added to the ribbon page frame.
    /// Two types of menu items can be added on the ribbon: <see cref="IsToggle">toggle</see> item and non-toggle (regular) item.
    /// 
    /// Toggle items are inactive by default when they appear on the ribbon and they only activate when pressed.
    /// Each subsequent press will deactivate the button.
    /// 
    /// Non-toggle items are active by default, when they appear on the ribbon.
    /// 
    /// You can assign a command to be raised when the menu item is selected by specifying a <see cref="StandardActionAttribute"/> for this item.
    /// 
    /// Additionally, you can place toggle- and non-toggle buttons in ribbon groups. When you do that, all toggle items in the same
    /// group will become radio-checkable. Only one of them will be checked at any one time.
    /// 
    /// Remember: all non-toggles buttons are not radio-checkable as the previous explanation suggests.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonSplitItemAttribute : Attribute
    {
        private string m_caption;
        private string m_hint;

        /// <summary>
        /// Caption and hint are stored as given. The fields are not readonly, but nothing here
        /// changes them later.
        /// </summary>
        public RibbonSplitItemAttribute(string caption, string hint)
        {
            m_caption = caption;
            m_hint = hint;
        }

        /// <summary>
        /// Both keys are resolved on resourceType before chaining.
        /// </summary>
        public RibbonSplitItemAttribute(string captionID, string hintID, Type resourceType) : 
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

        /// <summary>
        /// Defaults to false, which makes a regular, non-toggle item.
        /// </summary>
        public bool IsToggle { get; set; }
    }
}
