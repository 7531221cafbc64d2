/*
 * Takes the smaller of P_s and P_bs as a capacity, optionally scaled by a factor, and records the
 * working as an equation line. Both Calc overloads compute first and log only when logging is
 * active. They share one private writer whose two templates differ only in whether the factor
 * appears.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltGroupShearCapacityTopRow : EqEquation
	{
		/// <summary>
		/// The result is labelled with the same Nomenclature entry (303) that labels P_sTop in
		/// EqBoltGroupShearCapacityFEP and the result of EqBoltGroupTopRowShearCapacity. The factor
		/// appears only when MustApplyTimesFactor accepts it.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_s, double P_bs, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(303),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(293),
                            Nomenclature.DisplayName(269),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p24, p93",
						Priority: EQuationPriority.Medium
				);
			}
			else
			{
				AddEquationToLog(
						EquationFormat: "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(303),
                            Nomenclature.DisplayName(293),
                            Nomenclature.DisplayName(269),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p24, p93",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, double P_s, double P_bs)
		{
			// For example, factor 0.9, P_s = 90 and P_bs = 75 give 0.9 * 75 = 67.5. When the two
			// are equal, either value gives the same result.
			double result = TimesFactor * MathEx.Min(P_s, P_bs);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, P_s, P_bs, result);
			}
			return result;
		}
		public static double Calc(double P_s, double P_bs)
		{
			// Unscaled: P_s = 90 and P_bs = 75 return 75, and the log receives 1.0 as the factor.
			double result = MathEx.Min(P_s, P_bs);
			if (IsLogginActive())
			{
				WriteToLog(1.0, P_s, P_bs, result);
			}
			return result;
		}
	}
}
