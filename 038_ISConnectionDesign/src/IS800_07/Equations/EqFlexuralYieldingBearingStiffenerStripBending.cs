/*
 * Selects the governing strip bending moment as the larger of M_1 and M_2 (the log writes this as
 * max), optionally multiplied by a factor, and logs it as M_strip when logging is active. Both
 * overloads build a two-element array for MathEx.Max and forward the result to the shared
 * WriteToLog, which chooses a template with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFlexuralYieldingBearingStiffenerStripBending : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double M_1, double M_2, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// All three values use DataType.ForceLength, so M_1, M_2 and the result carry the
				// same unit in the log.
				EqEquation.AddEquationToLog("{6} = {7} * (max({8}, {9})) = {7} * (max({10}, {11})) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_strip),
					TimesFactor.ToSmartString(DataType.Unknown),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_1),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_2),
					M_1.ToSmartString(DataType.ForceLength, "{2}[", "]{2}"),
					M_2.ToSmartString(DataType.ForceLength, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ForceLength, "{2}[", "]{2}")
				}, "", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = max({7}, {8}) = max({9}, {10}) = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_strip),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_1),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.M_2),
				M_1.ToSmartString(DataType.ForceLength, "{2}[", "]{2}"),
				M_2.ToSmartString(DataType.ForceLength, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ForceLength, "{2}[", "]{2}")
			}, "", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double M_1, double M_2)
		{
			// Example: M_1 = 5, M_2 = 8 and a factor of 1.5 give 1.5 * 8 = 12. The factor applies
			// after the maximum is taken.
			double result = TimesFactor * MathEx.Max(new double[]
			{
				M_1,
				M_2
			});
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStiffenerStripBending.WriteToLog(TimesFactor, M_1, M_2, result);
			}
			return result;
		}

		public static double Calc(double M_1, double M_2)
		{
			// Equal inputs give that same value, and the order of M_1 and M_2 does not change the
			// result.
			double result = MathEx.Max(new double[]
			{
				M_1,
				M_2
			});
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStiffenerStripBending.WriteToLog(1.0, M_1, M_2, result);
			}
			return result;
		}
	}
}
