
/*
 * Builds a logic condition that holds when the left operand's calculated value exceeds the
 * right's, printed as "left > right".
 */
namespace General.Core
{
    internal class GreaterThan : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Logic;
        }

        public GreaterThan(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        {
        }

        public override bool Evaluate()
        {
            // Both sides are always calculated, left before right, and equal values give false: 5
            // > 5 is false.
            return LeftOperand.Calculate() > RightOperand.Calculate();
        }

        public override string ToString()
        {
            return $"{LeftOperand.ToString()} > {RightOperand.ToString()}";
        }
    }
}
