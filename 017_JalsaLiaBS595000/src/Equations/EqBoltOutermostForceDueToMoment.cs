/*
 * Computes a bolt force from a moment as F_v × a / Z_bg, optionally scaled by a factor, and logs
 * the working with force and length formatting. Each Calc overload evaluates first and calls
 * WriteToLog only when logging is active; the factor-free overload passes 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltOutermostForceDueToMoment : EqEquation
	{
		/// <summary>
		/// F_v is formatted as a force, while a and Z_bg are formatted as lengths, in the same
		/// order as their Nomenclature labels. The factor template is used only when
		/// MustApplyTimesFactor accepts it.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_v, double a, double Z_bg, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(117),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(125),
                            Nomenclature.DisplayName(0),
                            Nomenclature.DisplayName(392),
                            F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Z_bg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p16, BCSA-JSCMC p77",
						Priority: EQuationPriority.Medium
				);
			}
			else
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(117),
                            Nomenclature.DisplayName(125),
                            Nomenclature.DisplayName(0),
                            Nomenclature.DisplayName(392),
                            F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Z_bg.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p16, BCSA-JSCMC p77",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, double F_v, double a, double Z_bg)
		{
			// F_v * a is formed before the division. For example, factor 1.0, F_v = 100, a = 60
			// and Z_bg = 300 give 6000 / 300 = 20. A Z_bg of zero gives an infinity or NaN under
			// double arithmetic rather than an exception.
			double result = TimesFactor * (F_v * a / Z_bg);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_v, a, Z_bg, result);
			}
			return result;
		}
		public static double Calc(double F_v, double a, double Z_bg)
		{
			// Unscaled form: F_v = 100, a = 60 and Z_bg = 300 return 20.
			double result = F_v * a / Z_bg;
			if (IsLogginActive())
			{
				WriteToLog(1.0, F_v, a, Z_bg, result);
			}
			return result;
		}
	}
}
