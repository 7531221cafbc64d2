using System;

namespace General.ControlsBuilder
{
    /// <summary>
    /// Class that abstract the link of a event for a property.
    /// </summary>
    /// <typeparam name="T">Type of the property value.</typeparam>
    public class EventPropertyLinker<T> : IPropertyLinker<T>
    {
        #region Private variables
        private readonly Func<T> m_getter;
        private readonly Action<T> m_setter;
        #endregion Private variables

        #region Constructors
        /// <summary>
        /// Constructs the link with only the getter function.
        /// </summary>
        /// <param name="Getter">The method that returns the value to a specific property.</param>
        public EventPropertyLinker(Func<T> Getter)
        {
            m_getter = Getter;
            m_setter = null;
        }

        /// <summary>
        /// Constructs the link with both getter and setter functions.
        /// </summary>
        /// <param name="Getter">The method that returns the value to a specific property.</param>
        /// <param name="Setter">The method used to set the value to a specific property.</param>
        public EventPropertyLinker(Func<T> Getter, Action<T> Setter)
        {
            m_getter = Getter;
            m_setter = Setter;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Gets/sets the value for the associated property.
        /// </summary>
        public T Value
        {
            // A null getter throws here; reading always calls the getter.
            get { return m_getter.Invoke(); }
            set
            {
                // Writes are dropped when the linker was built with a getter only.
                if (m_setter != null)
                    m_setter.Invoke(value);
            }
        }
        #endregion Properties
    }
}
