/*
 * Halves a force F_s, optionally scaled by a factor, and logs the working as an equation line.
 * Both Calc overloads compute first and call WriteToLog only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ConnectionTypes = SteelFrameConnectionElements.ConnectionTypes;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqBoltHalfResultantForceDueToDirectShearAndMoment : EqEquation
	{
		/// <summary>
		/// The result and the input carry the same Nomenclature label (116), so before substitution
		/// the logged line reads as that quantity equal to itself over 2. The factor is shown only
		/// when MustApplyTimesFactor accepts it.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double F_s, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(116),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(116),
                            F_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p17",
						Priority: EQuationPriority.Medium
				);
			}
			else
			{
				AddEquationToLog(
						EquationFormat: "{6} = {7}/2 = {8}/2 = {5}{9}{5}",
						Values:
								new string[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            Nomenclature.DisplayName(116),
                            Nomenclature.DisplayName(116),
                            F_s.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                        },
						Reference: "BCSA-JSCSC p17",
						Priority: EQuationPriority.Medium
				);
			}
		}
		public static double Calc(double TimesFactor, double F_s)
		{
			// The division is by 2.0, so no integer truncation occurs. For example, factor 1.1 and
			// F_s = 50 give 1.1 * 25 = 27.5, and a negative F_s stays negative.
			double result = TimesFactor * (F_s / 2.0);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_s, result);
			}
			return result;
		}
		public static double Calc(double F_s)
		{
			// Unscaled: F_s = 50 returns 25.
			double result = F_s / 2.0;
			if (IsLogginActive())
			{
				WriteToLog(1.0, F_s, result);
			}
			return result;
		}
	}
}
