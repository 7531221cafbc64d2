/*
 * Unary negation: calculates the operand's value times -1 and prints as '-' followed by the
 * operand's text, so an operand of 3 gives -3 and '-3'.
 */
using System;

namespace General.Core
{
    class Minus : SingleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Arithmetic;
        }

        public Minus(ICalculator Operand) : base(Operand)
        {
        }

        public override Double Calculate()
        {
            return -1.0 * Operand.Calculate();
        }

        public override string ToString()
        {
            return string.Format("-{0}", Operand.ToString());
        }
    }
}
