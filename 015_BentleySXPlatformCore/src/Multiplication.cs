/*
 * Multiplies the results of two operand calculators, evaluating each recursively and printing the
 * product as infix text.
 */
using System;

namespace General.Core
{
    class Multiplication : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Arithmetic;
        }

        public Multiplication(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        { }

        public override double Calculate()
        {
            // For example, operands yielding 4 and 2.5 give 10.
            return LeftOperand.Calculate() * RightOperand.Calculate();
        }

        public override String ToString()
        {
            // No parentheses are added, so a left operand that is a sum prints as "1 + 2 * 3"
            // while this node computes (1 + 2) * 3.
            return String.Format("{0} * {1}", LeftOperand.ToString(), RightOperand.ToString());
        }

    }
}
