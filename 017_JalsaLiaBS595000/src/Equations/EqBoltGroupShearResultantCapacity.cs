/*
 * Computes a bolt group capacity as n_b × P_s, the bolt count times a single-bolt value,
 * optionally scaled by a factor, and logs the working as an equation line. Both Calc overloads
 * compute first and call WriteToLog only when logging is active; the unscaled one passes a factor
 * of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltGroupShearResultantCapacity : EqEquation
	{
		/// <summary>
		/// Unlike EqBoltGroupShearCapacity there is no factor of 2 here, and the log cites a
		/// different reference. The factor appears in the line only when MustApplyTimesFactor
		/// accepts it.
		/// </summary>
		private static void WriteToLog(double TimesFactor, int n_b, double P_s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(296),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(253),
                            Nomenclature.DisplayName(293),
                            Convert.ToString(n_b),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCMC p76",
						Priority: EQuationPriority.Medium
				);
			}
			else
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(296),
                            Nomenclature.DisplayName(253),
                            Nomenclature.DisplayName(293),
                            Convert.ToString(n_b),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCMC p76",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, int n_b, double P_s)
		{
			// n_b is converted to double before the multiply, so no int overflow occurs. For
			// example, factor 0.8, n_b = 6 and P_s = 90 give 0.8 * 540 = 432. A zero count gives
			// zero.
			double result = TimesFactor * (n_b * P_s);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n_b, P_s, result);
			}
			return result;
		}
		public static double Calc(int n_b, double P_s)
		{
			double result = n_b * P_s;
			if (IsLogginActive())
			{
				WriteToLog(1.0, n_b, P_s, result);
			}
			return result;
		}
	}
}
