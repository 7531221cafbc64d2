/*
 * Subclasses supply one raw value and its type tag, and the public getters convert that value
 * again on every call.
 */
using System;

namespace General.DataRepository
{
    abstract class PropertyData : IPropertyData
    {
        #region Constructors

        public PropertyData(string Name)
        {
            this.Name = Name;
        }
        #endregion

        #region Public properties

        public string Name { get; private set; }
        public DataValueType Type => GetDataType();
        #endregion

        #region  Public methods

        /// <summary>
        /// Convert rounds a double to the nearest even integer, so 2.5 gives 2, and throws on a
        /// string that is not a number.
        /// </summary>
        public virtual int GetAsInt() => Convert.ToInt32(GetValue());
        public virtual double GetAsDbl() => Convert.ToDouble(GetValue());
        public virtual string GetAsStr() => Convert.ToString(GetValue());
        public virtual bool GetAsBool() => Convert.ToBoolean(GetValue());
        /// <summary>
        /// Yields null, not an exception, when the value is not an ITable2.
        /// </summary>
        public virtual ITable2 GetAsTable() => GetValue() as ITable2;
        #endregion

        #region Protected methods

        protected abstract DataValueType GetDataType();
        protected abstract object GetValue();
        #endregion
    }
}
