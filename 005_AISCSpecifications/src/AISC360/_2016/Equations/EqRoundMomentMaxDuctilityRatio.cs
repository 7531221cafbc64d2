/*
 * Returns the constant 0.8 listed under Table K4.1A, optionally scaled, and writes it to the
 * equation log when logging is active. Each overload computes first and logs second, so logging
 * never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRoundMomentMaxDuctilityRatio : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Only the factored form prints Result; the plain form states the constant alone.
				EqEquation.AddEquationToLog("{6} = {7} * (0.8) = {7} * (0.8) = {5}{8}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360Truss.DisplayName(64),
					TimesFactor.ToSmartString(),
					Result.ToSmartString()
				}, "Table K4.1A", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 0.8", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360Truss.DisplayName(64)
			}, "Table K4.1A", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor)
		{
			// The value is unitless, so TimesFactor 1.25 returns exactly 1.0.
			double result = TimesFactor * 0.8;
			if (EqEquation.IsLogginActive())
			{
				EqRoundMomentMaxDuctilityRatio.WriteToLog(TimesFactor, result);
			}
			return result;
		}

		public static double Calc()
		{
			// The unscaled overload hands WriteToLog a factor of 1.0.
			double result = 0.8;
			if (EqEquation.IsLogginActive())
			{
				EqRoundMomentMaxDuctilityRatio.WriteToLog(1.0, result);
			}
			return result;
		}

		public EqRoundMomentMaxDuctilityRatio()
		{
		}
	}
}
