/*
 * Base class for one-operand calculators: it holds the operand calculator and takes its Type from
 * the subclass through GetEquationType. Calculate returns 0 and Evaluate returns false until a
 * subclass overrides them.
 */
using System;

namespace General.Core
{
    abstract class SingleOperandOperator : ICalculator
    {
        private readonly ICalculator mOperand;

        protected abstract EEquationType GetEquationType();

        public SingleOperandOperator(ICalculator Operand)
        {
            mOperand = Operand;
        }

        public virtual Double Calculate()
        {
            return 0;
        }

        public virtual Boolean Evaluate()
        {
            return false;
        }

        public EEquationType Type { get { return GetEquationType(); } }

        public ICalculator Operand { get { return mOperand; } }
    }
}
