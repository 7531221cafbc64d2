/*
 * Computes a dimension as the smaller of N_eff and h_p, optionally scaled by a factor, and logs it
 * under l_designHeight's display name when logging is active. The two-argument Calc is the
 * unscaled case and passes 1.0 to the logger. WriteToLog chooses a template that either wraps the
 * minimum in the factor as a multiplier or shows the bare minimum.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqBasePlateLongitudinalDesignDim : EqEquation
	{
		static private void WriteToLog(double TimesFactor, double N_eff, double h_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// N_eff, h_p and the result are all formatted as lengths, so the logged units
				// assume both inputs share one length quantity.
				AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.l_designHeight),
							TimesFactor.ToSmartString(DataType.UserInput),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.N_eff),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.l_designHeight),
							N_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"",
						EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
						new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.l_designHeight),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.N_eff),
							NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.l_designHeight),
							N_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
						"",
						EQuationPriority.Medium);
			}
		}

		static public double Calc(double TimesFactor, double N_eff, double h_p)
		{
			// The minimum is taken before scaling. Example: N_eff = 400, h_p = 350 and TimesFactor
			// 1.2 give min = 350, then 420.
			double Result = TimesFactor * MathEx.Min(new double[] { N_eff, h_p });

			if (IsLogginActive())
				WriteToLog(TimesFactor, N_eff, h_p, Result);

			return Result;
		}

		static public double Calc(double N_eff, double h_p)
		{
			double Result = MathEx.Min(new double[] { N_eff, h_p });

			if (IsLogginActive())
				WriteToLog(1.0, N_eff, h_p, Result);

			return Result;
		}
	}
}
