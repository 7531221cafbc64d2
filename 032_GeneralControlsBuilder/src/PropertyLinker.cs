using General.Core;

namespace General.ControlsBuilder
{
    /// <summary>
    /// Class that links a control to a IPropertyItem instance.
    /// </summary>
    internal class PropertyLinker<T> : IPropertyLinker<T>
    {
        #region Private variables
        private readonly object m_source;
        private readonly InvokerMethod m_getter;
        private readonly InvokerMethod m_setter;
        #endregion Private variables

        #region Constructors
        /// <summary>
        /// Constructs the link with getter and setter methods.
        /// </summary>
        /// <param name="source">Class instance owning the property.</param>
        /// <param name="getter">Method to retrieve the value of a property.</param>
        /// <param name="setter">Method to set the value of a property.</param>
        public PropertyLinker(object source, InvokerMethod getter, InvokerMethod setter)
        {
            m_source = source;
            m_getter = getter;
            m_setter = setter;
        }

        /// <summary>
        /// Constructs the link with getter and setter methods.
        /// </summary>
        /// <param name="source">Class instance owning the property.</param>
        /// <param name="propertyData">Property data containing the getter and setter methods.</param>
        public PropertyLinker(object source, PropertyData propertyData)
            : this(source, propertyData.Getter, propertyData.Setter)
        {
        }
        #endregion Constructors

        #region Methods
        private T Getter()
        {
            // Both getter and setter are required; a null setter throws on write.
            return m_getter.Get<T>(m_source);
        }

        private void Setter(T value)
        {
            m_setter.Set(m_source, value);
        }
        #endregion Methods


        T IPropertyLinker<T>.Value
        {
            get { return Getter(); }
            set { Setter(value); }
        }
    }
}
