/*
 * Returns the smaller of P_s and P_bs, optionally scaled by a factor, and logs the working as an
 * equation line. Each Calc overload evaluates first and calls WriteToLog only when logging is
 * active, so turning logging off leaves the returned values unchanged.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltMinimumShearCapacity : EqEquation
	{
		/// <summary>
		/// Computes the same value as EqBoltGroupShearCapacityTopRow but labels the result with
		/// Nomenclature entry 295 instead of 303 and cites a different reference. The factor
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
                            Nomenclature.DisplayName(295),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(293),
                            Nomenclature.DisplayName(269),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p223",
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
                            Nomenclature.DisplayName(295),
                            Nomenclature.DisplayName(293),
                            Nomenclature.DisplayName(269),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p223",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, double P_s, double P_bs)
		{
			// For example, factor 0.8, P_s = 90 and P_bs = 75 give 0.8 * 75 = 60.
			double result = TimesFactor * MathEx.Min(P_s, P_bs);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, P_s, P_bs, result);
			}
			return result;
		}
		public static double Calc(double P_s, double P_bs)
		{
			// Unscaled: P_s = 90 and P_bs = 75 return 75. Passing 1.0 lets the writer choose its
			// template from that factor.
			double result = MathEx.Min(P_s, P_bs);
			if (IsLogginActive())
			{
				WriteToLog(1.0, P_s, P_bs, result);
			}
			return result;
		}
	}
}
