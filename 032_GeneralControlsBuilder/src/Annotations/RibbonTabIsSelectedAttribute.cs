using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method that is invoked immediately when a ribbon tab is pressed
    /// or with the current tab when the tab strip was created.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonTabIsSelectedAttribute : Attribute
    {
        private int m_ID;

        /// <summary>
        /// Stores the tab ID. The summary calls this a method, but the attribute targets properties
        /// only.
        /// </summary>
        public RibbonTabIsSelectedAttribute(int ID)
        {
            m_ID = ID;
        }

        /// <summary>
        /// Read-only after construction.
        /// </summary>
        public int ID
        {
            get
            {
                return m_ID;
            }
        }
    }
}
