/*
 * Divides a strip bending moment M_strip by the effective width b_eff, optionally multiplied by a
 * factor, and logs the result as M_pl. Both Calc overloads compute the quotient, pass it to
 * WriteToLog only when logging is active, and return it unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFlexuralYieldingTensionPlainEffectiveBending : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double M_strip, double b_eff, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// M_strip is formatted as DataType.Moment but the result as DataType.ForceLength,
				// matching a moment divided by a length.
				EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_pl),
					TimesFactor.ToSmartString(DataType.Unknown),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_strip),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_eff),
					M_strip.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
					b_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ForceLength, "{2}[", "]{2}")
				}, "", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_pl),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_strip),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_eff),
				M_strip.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
				b_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ForceLength, "{2}[", "]{2}")
			}, "", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double M_strip, double b_eff)
		{
			// Example: M_strip = 1000 and b_eff = 250 give 4; with a factor of 1.2 the result is
			// 4.8.
			double result = TimesFactor * (M_strip / b_eff);
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingTensionPlainEffectiveBending.WriteToLog(TimesFactor, M_strip, b_eff, result);
			}
			return result;
		}

		public static double Calc(double M_strip, double b_eff)
		{
			// b_eff = 0 yields infinity or NaN rather than an exception, since the division is on
			// doubles.
			double result = M_strip / b_eff;
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingTensionPlainEffectiveBending.WriteToLog(1.0, M_strip, b_eff, result);
			}
			return result;
		}
	}
}
