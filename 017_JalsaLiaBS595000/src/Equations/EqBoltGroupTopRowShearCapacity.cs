/*
 * Computes a row capacity as the bolt count n_b times the smaller of P_s and P_bs, optionally
 * scaled by a factor, and logs the working. Each Calc overload evaluates first and writes the
 * equation only when logging is active. The result shares its Nomenclature label with
 * EqBoltGroupShearCapacityTopRow, which takes the same minimum without the count.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltGroupTopRowShearCapacity : EqEquation
	{
		/// <summary>
		/// Feeds the count, both candidates and the result into the template, adding the factor
		/// only when MustApplyTimesFactor accepts it. The logged line shows both candidates inside
		/// min(...) before the final value.
		/// </summary>
		private static void WriteToLog(double TimesFactor, int n_b, double P_s, double P_bs, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7} * ({8}*min({9}, {10})) = {7} * ({11}*min({12}, {13})) = {5}{14}{5}",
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
                            Nomenclature.DisplayName(253),
                            Nomenclature.DisplayName(293),
                            Nomenclature.DisplayName(269),
                            Convert.ToString(n_b),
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
						EquationFormat: "{6} = {7}*min({8}, {9}) = {10}*min({11}, {12}) = {5}{13}{5}",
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
                            Nomenclature.DisplayName(253),
                            Nomenclature.DisplayName(293),
                            Nomenclature.DisplayName(269),
                            Convert.ToString(n_b),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            P_bs.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p223",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, int n_b, double P_s, double P_bs)
		{
			// The minimum is taken before multiplying by the count. For example, factor 0.8, n_b =
			// 2, P_s = 90 and P_bs = 75 give 0.8 * (2 * 75) = 120.
			double result = TimesFactor * (n_b * MathEx.Min(P_s, P_bs));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n_b, P_s, P_bs, result);
			}
			return result;
		}
		public static double Calc(int n_b, double P_s, double P_bs)
		{
			// Unscaled: n_b = 2, P_s = 90 and P_bs = 75 return 150, and 1.0 goes to the log as the
			// factor.
			double result = n_b * MathEx.Min(P_s, P_bs);
			if (IsLogginActive())
			{
				WriteToLog(1.0, n_b, P_s, P_bs, result);
			}
			return result;
		}
	}
}
