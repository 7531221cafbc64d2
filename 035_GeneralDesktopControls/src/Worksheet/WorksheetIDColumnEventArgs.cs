namespace General.DesktopControls.Worksheet
{
    using System;

    /// <summary>
    /// Worksheet ID column event arguments. 
    /// </summary>
    public class WorksheetIDColumnEventArgs : EventArgs
    {
        /// <summary>
        /// Value of the ID column. 
        /// </summary>
        private readonly object m_value;


        /// <summary>
        /// Initializes a new instance of the <see cref="WorksheetIDColumnEventArgs"/> class.
        /// </summary>
        /// <param name="value">Value in the ID column.</param>
        public WorksheetIDColumnEventArgs(object value)
        {
            // Stored as given; null is allowed.
            m_value = value; 
        }

        /// <summary>
        /// Gets a value from the ID column.
        /// </summary>
        public object Value
        {
            get 
            {
                return m_value; 
            }
        }
    }
}
