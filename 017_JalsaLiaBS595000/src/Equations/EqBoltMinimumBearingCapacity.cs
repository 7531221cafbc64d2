/*
 * Returns the smaller of P_bb and P_bs, optionally scaled by a factor, and logs the working as an
 * equation line. The two Calc overloads evaluate first and write the equation only when logging is
 * active, sharing one private writer.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltMinimumBearingCapacity : EqEquation
	{
		/// <summary>
		/// Picks the template that shows the factor only when MustApplyTimesFactor accepts it.
		/// Unlike the other equations here, the reference is a clause number rather than a page.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_bb, double P_bs, double Result)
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
                            Nomenclature.DisplayName(272),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(263),
                            Nomenclature.DisplayName(269),
                            P_bb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "Cl 6.3.3.1",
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
                            Nomenclature.DisplayName(272),
                            Nomenclature.DisplayName(263),
                            Nomenclature.DisplayName(269),
                            P_bb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "Cl 6.3.3.1",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, double P_bb, double P_bs)
		{
			// For example, factor 0.9, P_bb = 120 and P_bs = 100 give 0.9 * 100 = 90. Swapping the
			// arguments does not change which value is chosen, only which slot each appears in
			// within the log.
			double result = TimesFactor * MathEx.Min(P_bb, P_bs);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, P_bb, P_bs, result);
			}
			return result;
		}
		public static double Calc(double P_bb, double P_bs)
		{
			// Unscaled: P_bb = 120 and P_bs = 100 return 100, and the log is written with a factor
			// of 1.0.
			double result = MathEx.Min(P_bb, P_bs);
			if (IsLogginActive())
			{
				WriteToLog(1.0, P_bb, P_bs, result);
			}
			return result;
		}
	}
}
