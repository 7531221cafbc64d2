/*
 * Computes the average bearing stress on a strip as the mean of f_p and f_pmax, optionally
 * multiplied by a factor, and records it as f_pavg. Each Calc overload computes first and calls
 * WriteToLog only while logging is active, so the returned value is the same whether logging is on
 * or off.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFlexuralYieldingBearingStripAverageStress : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double f_p, double f_pmax, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Both inputs and the result use DataType.ForceArea. The factor at {7} shifts the
				// names to {8} and {9} and the values to {10} and {11}.
				EqEquation.AddEquationToLog("{6} = {7} * (({8} + {9})/2) = {7} * (({10} + {11})/2) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_pavg),
					TimesFactor.ToSmartString(DataType.Unknown),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_p),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_pmax),
					f_p.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
					f_pmax.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")
				}, "", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = ({7} + {8})/2 = ({9} + {10})/2 = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_pavg),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_p),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_pmax),
				f_p.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
				f_pmax.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")
			}, "", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double f_p, double f_pmax)
		{
			// Example: f_p = 10 and f_pmax = 20 give 15; with a factor of 0.9 the result is 13.5.
			double result = TimesFactor * ((f_p + f_pmax) / 2.0);
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStripAverageStress.WriteToLog(TimesFactor, f_p, f_pmax, result);
			}
			return result;
		}

		public static double Calc(double f_p, double f_pmax)
		{
			// No ordering between f_p and f_pmax is checked, and the mean is symmetric in both
			// inputs.
			double result = (f_p + f_pmax) / 2.0;
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStripAverageStress.WriteToLog(1.0, f_p, f_pmax, result);
			}
			return result;
		}
	}
}
