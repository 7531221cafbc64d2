/*
 * Computes a bolt group's shear capacity as 2 × n × P_s, optionally scaled by a factor, and
 * records the working as an equation line. Each Calc overload evaluates the formula first. Only
 * when logging is active does it pass the inputs and result to WriteToLog, and the unscaled
 * overload logs with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltGroupShearCapacity : EqEquation
	{
		/// <summary>
		/// Uses the template that shows the factor as an extra multiplier only when
		/// MustApplyTimesFactor accepts it. Slots 0–5 of Values are fixed marker strings, so names
		/// and numbers start at {6}, and {5} wraps the final result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, int n, double P_s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7} * (2*{8}*{9}) = {7} * (2*{10}*{11}) = {5}{12}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(358),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(250),
                            Nomenclature.DisplayName(293),
                            Convert.ToString(n),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p24",
						Priority: EQuationPriority.Medium
				);
			}
			else
			{
				AddEquationToLog(
						EquationFormat: "{6} = 2*{7}*{8} = 2*{9}*{10} = {5}{11}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(358),
                            Nomenclature.DisplayName(250),
                            Nomenclature.DisplayName(293),
                            Convert.ToString(n),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p24",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, int n, double P_s)
		{
			// 2.0 * n widens n to double, so the product cannot overflow int arithmetic. For
			// example, factor 0.8, n = 3 and P_s = 90 give 0.8 * 540 = 432. A zero or negative n
			// passes through unchecked.
			double result = TimesFactor * (2.0 * n * P_s);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, n, P_s, result);
			}
			return result;
		}
		public static double Calc(int n, double P_s)
		{
			double result = 2.0 * n * P_s;
			if (IsLogginActive())
			{
				WriteToLog(1.0, n, P_s, result);
			}
			return result;
		}
	}
}
