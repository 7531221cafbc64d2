/*
 * Base class for two-operand calculators: it stores both operand calculators and gets its Type
 * from the subclass, while Calculate returns 0 and Evaluate returns false unless overridden.
 */
using System;

namespace General.Core
{
    abstract class DoubleOperandOperator : ICalculator
    {
        private readonly ICalculator mLeftOperand;

        private readonly ICalculator mRightOperand;

        protected abstract EEquationType GetEquationType();

        public DoubleOperandOperator(ICalculator LeftOperand, ICalculator RightOperand)
        {
            mLeftOperand = LeftOperand;
            mRightOperand = RightOperand;
        }

        /// <summary>
        /// Default used when a subclass does not override this method; 0 and false are returned as
        /// they stand.
        /// </summary>
        public virtual Double Calculate()
        {
            return 0;
        }

        public virtual Boolean Evaluate()
        {
            return false;
        }

        public EEquationType Type { get { return GetEquationType(); } }

        public ICalculator LeftOperand { get { return mLeftOperand; } }

        public ICalculator RightOperand { get { return mRightOperand; } }
    }
}
