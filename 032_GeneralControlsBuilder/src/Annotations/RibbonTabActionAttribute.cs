using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags an action method to be executed whenever a Ribbon tab is pressed, e.g.:
    /// <code>
    /// [RibbonTabAction(0)]
    /// private void MyMethod()
    /// {
    /// }
    /// </code>
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonTabActionAttribute : Attribute
    {
        private readonly int m_tabID;

        /// <summary>
        /// The tab ID is stored as given, with no range check.
        /// </summary>
        public RibbonTabActionAttribute(int tabID)
        {
            m_tabID = tabID;
        }

        /// <summary>
        /// Compared against the tab ID that RibbonTabAttribute.ID gives.
        /// </summary>
        public int TabID
        {
            get
            {
                return m_tabID;
            }
        }
    }
}
