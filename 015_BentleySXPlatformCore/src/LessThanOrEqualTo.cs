
/*
 * Builds a logic condition that holds when the left operand's calculated value is at most the
 * right's, printed as "left <= right".
 */
namespace General.Core
{
    internal class LessThanOrEqualTo : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Logic;
        }

        public LessThanOrEqualTo(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        {
        }

        public override bool Evaluate()
        {
            // Unlike LessThan, equal values pass: 3 <= 3 is true and 4 <= 3 is false; both
            // operands are calculated, left first.
            return LeftOperand.Calculate() <= RightOperand.Calculate();
        }

        public override string ToString()
        {
            return $"{LeftOperand.ToString()} <= {RightOperand.ToString()}";
        }
    }
}
