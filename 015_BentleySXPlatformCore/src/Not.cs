/*
 * Logic operator that negates the boolean result of its one operand, which is passed to the base
 * class and read back through Operand.
 */
using System;

namespace General.Core
{
	internal class Not : SingleOperandOperator
	{
		protected override EEquationType GetEquationType()
		{
			return EEquationType.Logic;
		}

		public Not(ICalculator Operand)
			: base(Operand)
		{
		}

		#region ICalculator
		public override bool Evaluate()
		{
			return ! Operand.Evaluate();
		}
		#endregion

		public override string ToString()
		{
			return String.Format("Not({0})", Operand.ToString());
		}
	}
}
