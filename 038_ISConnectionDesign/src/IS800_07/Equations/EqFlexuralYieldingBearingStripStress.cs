/*
 * Computes the bearing stress f_p at a strip by linear interpolation between f_pmin and f_pmax
 * according to the ratio B_eff/Y, optionally multiplied by a factor. The Calc overloads compute
 * the value and pass it with all inputs to WriteToLog while logging is active. WriteToLog shows
 * the formula, then the substituted values, then the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFlexuralYieldingBearingStripStress : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double f_pmin, double f_pmax, double B_eff, double Y, double Result)
		{
			// In each template, f_pmin's name is referenced twice ({8} in the scaled form, {7} in
			// the plain form), and so is its value ({12} and {11}). Every repeated reference must
			// be kept in step if entries are added.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8} + ({9} - {8})*(1 - {10}/{11})) = {7} * ({12} + ({13} - {12})*(1 - {14}/{15})) = {5}{16}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_p),
					TimesFactor.ToSmartString(DataType.Unknown),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_pmin),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_pmax),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_nX),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.Yy),
					f_pmin.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
					f_pmax.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
					B_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")
				}, "", EQuationPriority.Medium);
				return;
			}
			// The log labels B_eff with the b_nX display name and Y with Yy, so the parameter
			// names and the logged symbols differ.
			EqEquation.AddEquationToLog("{6} = {7} + ({8} - {7})*(1 - {9}/{10}) = {11} + ({12} - {11})*(1 - {13}/{14}) = {5}{15}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_p),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_pmin),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.f_pmax),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_nX),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.Yy),
				f_pmin.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
				f_pmax.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
				B_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")
			}, "", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double f_pmin, double f_pmax, double B_eff, double Y)
		{
			// Example: f_pmin = 2, f_pmax = 10, B_eff = 50 and Y = 200 give 2 + 8 * 0.75 = 8.
			// B_eff = 0 returns f_pmax, and B_eff = Y returns f_pmin.
			double result = TimesFactor * (f_pmin + (f_pmax - f_pmin) * (1.0 - B_eff / Y));
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStripStress.WriteToLog(TimesFactor, f_pmin, f_pmax, B_eff, Y, result);
			}
			return result;
		}

		public static double Calc(double f_pmin, double f_pmax, double B_eff, double Y)
		{
			// B_eff greater than Y pushes the value below f_pmin, and Y = 0 yields infinity or
			// NaN; neither case is checked.
			double result = f_pmin + (f_pmax - f_pmin) * (1.0 - B_eff / Y);
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStripStress.WriteToLog(1.0, f_pmin, f_pmax, B_eff, Y, result);
			}
			return result;
		}
	}
}
