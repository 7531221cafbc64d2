/*
 * Computes a bolt group's shear capacity in which n − 1 pairs of bolts use P_s and one pair uses
 * P_sTop, giving 2 × P_s × (n − 1) + 2 × P_sTop, optionally scaled by a factor. Each Calc overload
 * evaluates the formula first. Only when logging is active does it hand the inputs and result to
 * WriteToLog, which writes the equation with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltGroupShearCapacityFEP : EqEquation
	{
		/// <summary>
		/// The parameter order here is P_s, n, P_sTop, unlike the sibling group equations that take
		/// the count first, so arguments must be passed in this order. The factor template is
		/// chosen only when MustApplyTimesFactor accepts TimesFactor.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double P_s, int n, double P_sTop, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7} * (2*{8}*({9} - 1) + 2*{10}) = {7} * (2*{11}*({12} - 1) + 2*{13}) = {5}{14}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(353),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(293),
                            Nomenclature.DisplayName(250),
                            Nomenclature.DisplayName(303),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Convert.ToString(n),
                            P_sTop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p93",
						Priority: EQuationPriority.Medium
				);
			}
			else
			{
				AddEquationToLog(
						EquationFormat: "{6} = 2*{7}*({8} - 1) + 2*{9} = 2*{10}*({11} - 1) + 2*{12} = {5}{13}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(353),
                            Nomenclature.DisplayName(293),
                            Nomenclature.DisplayName(250),
                            Nomenclature.DisplayName(303),
                            P_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Convert.ToString(n),
                            P_sTop.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p93",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, double P_s, int n, double P_sTop)
		{
			// n − 1.0 is evaluated in double. For example, P_s = 90, n = 4 and P_sTop = 60 give
			// 2*90*3 + 2*60 = 660. With n = 1 only the 2 × P_sTop term remains, and n = 0
			// subtracts 2 × P_s.
			double result = TimesFactor * (2.0 * P_s * (n - 1.0) + 2.0 * P_sTop);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, P_s, n, P_sTop, result);
			}
			return result;
		}
		public static double Calc(double P_s, int n, double P_sTop)
		{
			// Unscaled form of the same formula; 1.0 is handed to the log writer so it chooses its
			// template from that factor.
			double result = 2.0 * P_s * (n - 1.0) + 2.0 * P_sTop;
			if (IsLogginActive())
			{
				WriteToLog(1.0, P_s, n, P_sTop, result);
			}
			return result;
		}
	}
}
