/*
 * Returns the constant width ratio 0.2 for Table K4.1A, optionally multiplied by a factor, and
 * records it in the equation log when logging is active. WriteToLog picks a factored line or the
 * bare constant.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundMomentMinWidthRatio : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Result is printed as a unitless number, and only in this factored form.
				EqEquation.AddEquationToLog("{6} = {7} * (0.2) = {7} * (0.2) = {5}{8}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360Truss.DisplayName(42),
					TimesFactor.ToSmartString(),
					Result.ToSmartString()
				}, "Table K4.1A", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 0.2", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360Truss.DisplayName(42)
			}, "Table K4.1A", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor)
		{
			// The value is unitless, so TimesFactor 5 returns 1.0 and TimesFactor 0 returns 0.
			double result = TimesFactor * 0.2;
			if (EqEquation.IsLogginActive())
			{
				EqRoundMomentMinWidthRatio.WriteToLog(TimesFactor, result);
			}
			return result;
		}

		public static double Calc()
		{
			// The unscaled overload passes 1.0 to WriteToLog as the factor.
			double result = 0.2;
			if (EqEquation.IsLogginActive())
			{
				EqRoundMomentMinWidthRatio.WriteToLog(1.0, result);
			}
			return result;
		}

		public EqRoundMomentMinWidthRatio()
		{
		}
	}
}
