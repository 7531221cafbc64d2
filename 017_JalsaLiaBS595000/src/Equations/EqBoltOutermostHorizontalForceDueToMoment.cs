/*
 * Computes a bolt force from a moment as M × y / I_bg, optionally scaled by a factor, and logs the
 * working with moment, length and area formatting. Each Calc overload evaluates first and writes
 * the equation only when logging is active. The unscaled overload goes through the same writer
 * with 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltOutermostHorizontalForceDueToMoment : EqEquation
	{
		/// <summary>
		/// M is formatted as a moment, y as a length and I_bg with the area data type. The factor
		/// template is used only when MustApplyTimesFactor accepts it.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double M, double y, double I_bg, double Result)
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
                            Nomenclature.DisplayName(118),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(225),
                            Nomenclature.DisplayName(389),
                            Nomenclature.DisplayName(145),
                            M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                            y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            I_bg.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p16, , BCSA-JSCMC p77",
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
                            Nomenclature.DisplayName(118),
                            Nomenclature.DisplayName(225),
                            Nomenclature.DisplayName(389),
                            Nomenclature.DisplayName(145),
                            M.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                            y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            I_bg.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p16, , BCSA-JSCMC p77",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, double M, double y, double I_bg)
		{
			// The product M * y is formed first. For example, factor 1.0, M = 5000, y = 150 and
			// I_bg = 75000 give 750000 / 75000 = 10. No unit conversion happens here, so the
			// inputs must already be in consistent units. I_bg = 0 gives an infinity or NaN rather
			// than an exception.
			double result = TimesFactor * (M * y / I_bg);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, M, y, I_bg, result);
			}
			return result;
		}
		public static double Calc(double M, double y, double I_bg)
		{
			// Unscaled: M = 5000, y = 150 and I_bg = 75000 return 10.
			double result = M * y / I_bg;
			if (IsLogginActive())
			{
				WriteToLog(1.0, M, y, I_bg, result);
			}
			return result;
		}
	}
}
