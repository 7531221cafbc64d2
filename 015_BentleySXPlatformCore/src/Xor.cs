/*
 * Implements a logical exclusive-or node over two calculator operands: it is true only when
 * exactly one operand evaluates true.
 */
namespace General.Core
{
    internal class Xor : DoubleOperandOperator
    {
        public override bool Evaluate()
        {
            // The bool ^ operator does not short-circuit, so both operands are always evaluated.
            return LeftOperand.Evaluate() ^ RightOperand.Evaluate();
        }

        public override string ToString()
        {
            return string.Format("{0} xor {1}", LeftOperand.ToString(), RightOperand.ToString());
        }
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Logic;
        }

        public Xor(ICalculator LeftOperand, ICalculator RightOperand)
            : base(LeftOperand, RightOperand)
        {
        }
    }
}
