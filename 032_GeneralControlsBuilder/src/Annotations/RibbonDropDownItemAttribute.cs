/*
 * Method-level marker for a ribbon drop-down item. The caption and hint are fixed at construction
 * and exposed read-only, while CommandName can be set by name in the attribute usage.
 */
using System;
using General.Core;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonDropDownItemAttribute : Attribute
    {
        private string m_caption;
        private string m_hint;

        public RibbonDropDownItemAttribute(string caption, string hint)
        {
            m_caption = caption;
            m_hint = hint;
        }

        /// <summary>
        /// Resolves both IDs on resourceType through ResourceString, then chains to the
        /// plain-string constructor that stores them.
        /// </summary>
        public RibbonDropDownItemAttribute(string captionID, string hintID, Type resourceType) :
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

        public string CommandName { get; set; }
    }
}
