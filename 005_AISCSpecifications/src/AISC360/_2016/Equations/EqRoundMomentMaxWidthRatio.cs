/*
 * Returns the constant width ratio limit 1.0 for Table K4.1A, optionally multiplied by a factor,
 * and logs it when logging is active. WriteToLog picks a factored line or the bare constant.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundMomentMaxWidthRatio : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Result is formatted without a data type, so it prints as a plain unitless
				// number.
				EqEquation.AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360Truss.DisplayName(41),
					TimesFactor.ToSmartString(),
					Result.ToSmartString()
				}, "Table K4.1A", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 1.0", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360Truss.DisplayName(41)
			}, "Table K4.1A", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor)
		{
			// No unit conversion is applied, so TimesFactor 0.8 returns 0.8.
			double result = TimesFactor * 1.0;
			if (EqEquation.IsLogginActive())
			{
				EqRoundMomentMaxWidthRatio.WriteToLog(TimesFactor, result);
			}
			return result;
		}

		public static double Calc()
		{
			// The unscaled overload logs with a factor of 1.0.
			double result = 1.0;
			if (EqEquation.IsLogginActive())
			{
				EqRoundMomentMaxWidthRatio.WriteToLog(1.0, result);
			}
			return result;
		}

		public EqRoundMomentMaxWidthRatio()
		{
		}
	}
}
