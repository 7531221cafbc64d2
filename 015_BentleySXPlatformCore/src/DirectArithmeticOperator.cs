/*
 * Wraps a parameterless delegate as an arithmetic ICalculator node. Calculate invokes the delegate
 * each time it is called, Evaluate always reports false, and Type is fixed to Arithmetic.
 */
using System;

namespace General.Core
{
    internal class DirectArithmeticOperator : ICalculator
    {
        #region Private data

        private readonly DDirectArithmeticOperator mOperator;

        #endregion

        #region Constructors and finalizers

        public DirectArithmeticOperator(DDirectArithmeticOperator Operator)
        {
            mOperator = Operator;
        }

        #endregion

        #region Public methods

        public Double Calculate()
        {
            // The delegate is invoked anew on every call, and no result is cached.
            return mOperator();
        }

        public Boolean Evaluate()
        {
            return false;
        }

        public override String ToString()
        {
            return mOperator.ToString();
        }

        #endregion

        #region Public properties

        public EEquationType Type
        {
            get
            {
                return EEquationType.Arithmetic;
            }
        }

        #endregion
    }
}
