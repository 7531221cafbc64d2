
/*
 * Builds a logic condition that holds when the left operand's calculated value is at least the
 * right's, printed as "left >= right".
 */
namespace General.Core
{
    internal class GreaterThanOrEqualTo : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Logic;
        }

        public GreaterThanOrEqualTo(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        {
        }

        public override bool Evaluate()
        {
            // Unlike GreaterThan, equal values pass: 5 >= 5 is true and 4 >= 5 is false; both
            // operands are calculated, left first.
            return LeftOperand.Calculate() >= RightOperand.Calculate();
        }

        public override string ToString()
        {
            return $"{LeftOperand.ToString()} >= {RightOperand.ToString()}";
        }
    }
}
