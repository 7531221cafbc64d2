/*
 * Computes an area as a length times a thickness, optionally scaled, and logs the substituted
 * equation tagged "Sec. J4.2" when logging is active. The factored Calc overload passes its factor
 * to WriteToLog, and the plain overload passes 1. WriteToLog uses MustApplyTimesFactor to choose
 * between the two templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqDWPlateShearNetArea : EqEquation
	{
		private static void WriteToLog(double timesFactor, double L_w, double t_p, double result) {
			if (MustApplyTimesFactor(timesFactor)) {
				AddEquationToLog(
					"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(29),
					timesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(412), EquationNomenclatureAISC360.DisplayName(726), L_w.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), t_p.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
					"Sec. J4.2", EQuationPriority.Low);
				return;
			}
			// In the plain template the symbol names fill slots {7} and {8} and their values fill
			// {9} and {10}. The result sits between the two {5} tokens.
			AddEquationToLog(
				"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(29),
				EquationNomenclatureAISC360.DisplayName(412), EquationNomenclatureAISC360.DisplayName(726), L_w.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), t_p.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
				"Sec. J4.2", EQuationPriority.Low);

		}

		public static double Calc(double TimesFactor, double L_w, double t_p) {
			// Example: L_w 6 and t_p 0.25 give 1.5, and a factor of 0.6 makes it 0.9.
			double result = TimesFactor * (L_w * t_p);

			if(IsLogginActive()) WriteToLog(TimesFactor, L_w, t_p, result);
			return result;
		}

		public static double Calc(double L_w, double t_p) {
			double result = L_w * t_p;

			if(IsLogginActive()) WriteToLog(1d, L_w, t_p, result);
			return result;
		}
	}
}
