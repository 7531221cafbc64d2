/*
 * Adds the results of two operand calculators, so nested calculators evaluate recursively through
 * Calculate and print as infix text through ToString.
 */
using System;

namespace General.Core
{
    class Addition : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Arithmetic;
        }

        public Addition(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand,RightOperand)
        { }

        public override double Calculate()
        {
            // The left operand is evaluated first; for example, operands yielding 2 and 3 give 5.
            return LeftOperand.Calculate() + RightOperand.Calculate();
        }

        public override String ToString()
        {
            // No parentheses are added, so a product whose left operand is this sum prints as "1 +
            // 2 * 3".
            return String.Format("{0} + {1}", LeftOperand.ToString(), RightOperand.ToString());
        }


    }
}
