/*
 * Holds a fixed Double as an arithmetic ICalculator leaf whose Calculate returns that value
 * unchanged and whose Evaluate always returns true.
 */
using System;

namespace General.Core
{
    internal class DirectFloatingPointValue : ICalculator
    {
        #region Private data

        private readonly Double mValue;

        #endregion

        #region Constructors and finalziers

        public DirectFloatingPointValue(Double Value)
        {
            mValue = Value;
        }

        #endregion

        #region Public methods

        public Double Calculate()
        {
            return mValue;
        }

        public Boolean Evaluate()
        {
            return true;
        }

        public EEquationType Type
        {
            get
            {
                return EEquationType.Arithmetic;
            }
        }

        public override String ToString()
        {
            // Double.ToString formats with the current culture, so 1.5 may print as "1,5".
            return mValue.ToString();
        }

        #endregion
    }
}
