
/*
 * Tests whether two operands calculate to the same value, reported as a logic equation and printed
 * as "left = right".
 */
namespace General.Core
{
    internal class EqualTo : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Logic;
        }

        public EqualTo(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        {
        }

        public override bool Evaluate()
        {
            // Calls Calculate rather than Evaluate, so both operands are computed as values, left
            // first, and compared with ==.
            return LeftOperand.Calculate() == RightOperand.Calculate();
        }

        public override string ToString()
        {
            return $"{LeftOperand.ToString()} = {RightOperand.ToString()}";
        }
    }
}
