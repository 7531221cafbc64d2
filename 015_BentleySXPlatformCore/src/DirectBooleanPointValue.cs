/*
 * Holds a fixed Boolean as a logic-typed ICalculator leaf. Evaluate returns the stored value,
 * while Calculate carries no numeric meaning.
 */
using System;

namespace General.Core
{
    internal class DirectBooleanPointValue : ICalculator
    {
        #region Private data

        private readonly Boolean mValue;

        #endregion

        #region Constructors and finalziers

        public DirectBooleanPointValue(Boolean Value)
        {
            mValue = Value;
        }

        #endregion

        #region Public methods

        public Double Calculate()
        {
            // Returns 0.0 whatever the stored Boolean is, so true does not map to 1.
            return 0.0;
        }

        public Boolean Evaluate()
        {
            return mValue;
        }

        public EEquationType Type
        {
            get
            {
                return EEquationType.Logic;
            }
        }

        public override String ToString()
        {
            return mValue.ToString();
        }

        #endregion
    }
}
