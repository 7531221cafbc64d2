
/*
 * Builds a logic condition that holds when the left operand's calculated value is below the
 * right's, printed as "left < right".
 */
namespace General.Core
{
    internal class LessThan : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Logic;
        }

        public LessThan(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        {
        }

        public override bool Evaluate()
        {
            // Both sides are always calculated, left before right, and equal values give false: 3
            // < 3 is false.
            return LeftOperand.Calculate() < RightOperand.Calculate();
        }

        public override string ToString()
        {
            return $"{LeftOperand.ToString()} < {RightOperand.ToString()}";
        }
    }
}
