/*
 * Arithmetic node applying a one-argument delegate to the number its operand calculates. Calculate
 * evaluates the operand first and passes the result to the delegate; Evaluate returns false.
 */
using System;

namespace General.Core
{
	internal class SingleOperandArithmeticOperator : ICalculator
	{
		private readonly ICalculator mOperand;
		private readonly DSingleValueArithmeticOperator mOperator;

		#region Constructor
		public SingleOperandArithmeticOperator (ICalculator Operand, DSingleValueArithmeticOperator Operator)
		{
			mOperand = Operand;
			mOperator = Operator;
		}
		#endregion

		#region ICalculator
		public double Calculate ()
		{
			return mOperator.Invoke (mOperand.Calculate ());
		}

		public bool Evaluate ()
		{
			return false;
		}
		#endregion


		public override string ToString ()
		{
			// Renders the delegate's string form followed by the operand's in parentheses.
			return string.Format ("{0}({1})", mOperator.ToString(), mOperand.ToString());
		}

		public EEquationType Type
		{
			get
			{
				return EEquationType.Arithmetic;
			}
		}
			
		public ICalculator Operand
		{
			get
			{
				return mOperand;
			}
		}
	}
}
