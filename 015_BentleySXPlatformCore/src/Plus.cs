/*
 * Unary plus: returns the operand's value unchanged and prints '+' before the operand's text, so
 * '+x' keeps its sign in ToString even though Calculate ignores it.
 */
using System;

namespace General.Core
{
    class Plus : SingleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Arithmetic;
        }

        public Plus(ICalculator Operand) : base(Operand)
        {
        }

        public override Double Calculate()
        {
            return Operand.Calculate();
        }

        public override string ToString()
        {
            return string.Format("+{0}", Operand.ToString());
        }
    }
}
