/*
 * Combines two child ICalculator nodes with a two-argument delegate, forming an inner node of an
 * arithmetic expression tree. Calculate computes the left operand, then the right (C# evaluates
 * arguments left to right), and passes both results to the delegate. A whole tree is therefore
 * computed recursively from its leaves: with Math.Pow and leaves 2 and 3 it yields 8.
 */
using System;

namespace General.Core
{
    internal class DoubleOperandArithmeticOperator : ICalculator
    {
        #region Private data

        private readonly ICalculator mLeftOperand;
        private readonly ICalculator mRightOperand;
        private readonly DDoubleValueArithmeticOperator mOperator;

        #endregion

        #region Construtors and finalizers

        public DoubleOperandArithmeticOperator(ICalculator LeftOperand, ICalculator RightOperand, DDoubleValueArithmeticOperator Operator)
        {
            mLeftOperand = LeftOperand;
            mRightOperand = RightOperand;
            mOperator = Operator;
        }

        #endregion

        #region Public methods

        public Double Calculate()
        {
            return mOperator(mLeftOperand.Calculate(), mRightOperand.Calculate());
        }

        public Boolean Evaluate()
        {
            return false;
        }

        public override String ToString()
        {
            // Renders as delegate(left, right), recursing into each operand's own ToString.
            return String.Format("{0}({1}, {2})", mOperator.ToString(), mLeftOperand.ToString(), mRightOperand.ToString());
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

        /// <summary>
        /// The operands are exposed read-only so callers can walk the tree. Neither operand can be
        /// replaced after construction.
        /// </summary>
        public ICalculator LeftOperand
        {
            get
            {
                return mLeftOperand;
            }
        }

        public ICalculator RightOperand
        {
            get
            {
                return mRightOperand;
            }
        }

        #endregion
    }
}
