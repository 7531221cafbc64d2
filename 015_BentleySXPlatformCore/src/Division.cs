/*
 * Divides the left operand's result by the right operand's result, as an arithmetic operator.
 */
namespace General.Core
{
    class Division : DoubleOperandOperator
    {
        protected override EEquationType GetEquationType()
        {
            return EEquationType.Arithmetic;
        }

        public Division(ICalculator LeftOperand, ICalculator RightOperand) : base(LeftOperand, RightOperand)
        { }

        public override double Calculate()
        {
            // Double division does not throw on a zero divisor; for example, 1 / 0 gives positive
            // infinity and 0 / 0 gives NaN.
            return LeftOperand.Calculate() / RightOperand.Calculate();
        }
    }
}
