/*
 * Computes half of what remains of an area after subtracting a thickness times a length,
 * optionally scaled by a factor, and writes the substituted equation to the equation log when
 * logging is active. Both Calc overloads compute the value first and then pass every input and the
 * result to WriteToLog. WriteToLog picks the template with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqDWPlateBCFTensionGrossArea : EqEquation
	{
		private static void WriteToLog(double timesFactor, double a_g, double t_w, double T, double result) {
			// When the factor is shown, it takes template slot {7}, so every later index is one
			// higher than in the plain template below.
			if (MustApplyTimesFactor(timesFactor)) {
				AddEquationToLog(
					"{6} = {7} * (({8} - {9}*{10})/2) = {7} * (({11} - {12}*{13})/2) = {5}{14}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(18),
					timesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(17), EquationNomenclatureAISC360.DisplayName(741), EquationNomenclatureAISC360.DisplayName(698), a_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), t_w.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), T.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
					8, EQuationPriority.Low);
				return;
			}
			AddEquationToLog(
				"{6} = ({7} - {8}*{9})/2 = ({10} - {11}*{12})/2 = {5}{13}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(18),
				EquationNomenclatureAISC360.DisplayName(17), EquationNomenclatureAISC360.DisplayName(741), EquationNomenclatureAISC360.DisplayName(698), a_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), t_w.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), T.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
				8, EQuationPriority.Low);

		}

		public static double Calc(double TimesFactor, double A_g, double t_w, double T) {
			// Example: A_g 10, t_w 0.5 and T 8 give (10 - 4)/2 = 3, and a factor of 2 gives 6.
			double result = TimesFactor * ((A_g - t_w* T) / 2d);

			if(IsLogginActive()) WriteToLog(TimesFactor, A_g, t_w, T, result);
			return result;
		}

		public static double Calc(double A_g, double t_w, double T) {
			double result = (A_g - t_w * T) / 2d;

			// Passing 1 leaves it to MustApplyTimesFactor, inside WriteToLog, whether the factor
			// appears in the log.
			if(IsLogginActive()) WriteToLog(1d, A_g, t_w, T, result);
			return result;
		}
	}
}
