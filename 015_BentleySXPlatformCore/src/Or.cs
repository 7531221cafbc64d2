
/*
 * Joins two operand conditions into a logical OR, reported as a logic equation and printed as
 * "left or right".
 */
namespace General.Core
{
    internal class Or : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Logic;
        }

        public Or(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        {
        }

        public override bool Evaluate()
        {
            // Once the left side evaluates true, the right side is not evaluated and the result is
            // true whatever it would return.
            return LeftOperand.Evaluate() || RightOperand.Evaluate();
        }

        public override string ToString()
        {
            return $"{LeftOperand.ToString()} or {RightOperand.ToString()}";
        }
    }
}
