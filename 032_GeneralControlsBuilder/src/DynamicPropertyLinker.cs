/*
 * Reads and writes one value on a source object through an InvokerMethod getter and an optional
 * InvokerMethod setter. Callers either set Source once and use Value, or pass the source on each
 * GetValue, GetObjectValue or SetValue call. When a call fails with an exception that wraps
 * another one, the inner exception is thrown in its place. A null setter makes every write do
 * nothing.
 */
using General.Core;
using System;

namespace General.ControlsBuilder
{
    
    /// <summary>
    /// Class that links a FrameworkElement to a source object.
    /// </summary>
    internal class DynamicPropertyLinker<T> : IDynamicPropertyLinker<T>
    {
        #region Private variables
        /// <summary>
        /// Written only through the interface Source property; Value reads and writes against it,
        /// so Source should be assigned before Value is used.
        /// </summary>
        private object m_source;
        private readonly InvokerMethod m_getter;
        private readonly InvokerMethod m_setter;
        #endregion Private variables

        #region Private Methods
        private T GetValue(object source)
        {
            try
            {
                return m_getter.Get<T>(source);
            }
            catch (Exception e)
            {
                // An exception that wraps another is replaced by its inner exception, so callers
                // see the underlying error; an unwrapped exception is thrown as it is.
                if (e.InnerException == null)
                    throw e;

                throw e.InnerException;
            }
        }

        private void SetValue(object source, object value)
        {
            // With no setter the link acts read-only: writes return silently instead of throwing.
            if (m_setter == null)
                return;

            try
            {
                m_setter.Set(source, value);
            }
            catch (Exception e)
            {
                if (e.InnerException == null)
                    throw e;

                throw e.InnerException;
            }
        }
        #endregion Private Methods

        #region Properties
        object IDynamicPropertyLinker<T>.Source
        {
            get
            {
                return m_source;
            }
            set
            {
                m_source = value;
            }
        }

        T IDynamicPropertyLinker<T>.Value
        {
            get
            {
                return GetValue(m_source);
            }
            set
            {
                SetValue(m_source, value);
            }
        }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// Constructs the linker with the specified setter and getter.
        /// </summary>
        /// <param name="getter">The getter method.</param>
        /// <param name="setter">The setter method.</param>
        public DynamicPropertyLinker(InvokerMethod getter, InvokerMethod setter)
        {
            // The getter serves every read, while the setter may be null.
            m_getter = getter;
            m_setter = setter;
        }
        #endregion Constructors

        #region Methods
        T IDynamicPropertyLinker<T>.GetValue(object source) 
        {
            return GetValue(source);
        }

        object IDynamicPropertyLinker<T>.GetObjectValue(object source) 
        {
            try
            {
                // Calls the untyped Get with a null parameter, so the value comes back as an
                // object without conversion to T.
                return m_getter.Get(source, null);
            }
            catch (Exception e)
            {
                if (e.InnerException == null)
                    throw e;

                throw e.InnerException;
            }
        }

        void IDynamicPropertyLinker<T>.SetValue(object source, object value) 
        {
            SetValue(source, value);
        }
        #endregion Methods
    }
}
