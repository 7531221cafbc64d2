
/*
 * Joins two operand conditions into a logical AND, reported as a logic equation and printed as
 * "left and right".
 */
namespace General.Core
{
    internal class And : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Logic;
        }

        public And(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        {
        }

        public override bool Evaluate()
        {
            // If the left side evaluates false, RightOperand.Evaluate is never called, so the
            // right side's work is skipped.
            return LeftOperand.Evaluate() && RightOperand.Evaluate();
        }

        public override string ToString()
        {
            return $"{LeftOperand.ToString()} and {RightOperand.ToString()}";
        }
    }
}
