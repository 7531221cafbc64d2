/*
 * Subtracts the right operand's result from the left operand's result, as an arithmetic operator
 * with infix text output.
 */
using System;

namespace General.Core
{
    class Substraction : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Arithmetic;
        }

        public Substraction(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        { }

        public override double Calculate()
        {
            // Negating the right result and adding the left still yields left minus right, but the
            // right operand is evaluated first; for example, 5 and 3 give -3 + 5 = 2.
            return -RightOperand.Calculate() + LeftOperand.Calculate();
        }

        public override String ToString()
        {
            return String.Format("{0} - {1}", LeftOperand.ToString(), RightOperand.ToString());
        }

    }
}
