/*
 * Computes an area from two lengths that share one thickness, 2*l*t + 2*t_wb*t, optionally scaled,
 * and logs the substitution tagged "Sec. J4.3" when logging is active. Each Calc overload
 * evaluates the result before logging, so the returned value is the same whether or not logging
 * runs. WriteToLog only formats the value, choosing the factored or plain template through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqDWPlateTensionGrossArea : EqEquation
	{
		private static void WriteToLog(double timesFactor, double l, double t, double t_wb, double result) {
			if (MustApplyTimesFactor(timesFactor)) {
				// The thickness symbol and its value each fill two places in the template ({9} and
				// {12} here, {8} and {11} below) because t multiplies both terms.
				AddEquationToLog(
					"{6} = {7} * (2*{8}*{9} + 2*{10}*{9}) = {7} * (2*{11}*{12} + 2*{13}*{12}) = {5}{14}{5}",
					new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					EquationNomenclatureAISC360.DisplayName(18),
					timesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(355), EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(742), l.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), t.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
					"Sec. J4.3", EQuationPriority.Low);
				return;
			}
			AddEquationToLog(
				"{6} = 2*{7}*{8} + 2*{9}*{8} = 2*{10}*{11} + 2*{12}*{11} = {5}{13}{5}",
				new string[] {
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				EquationNomenclatureAISC360.DisplayName(18),
				EquationNomenclatureAISC360.DisplayName(355), EquationNomenclatureAISC360.DisplayName(697), EquationNomenclatureAISC360.DisplayName(742), l.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), t.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.DistanceLength, "{2}[", "]{2}"), result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
				"Sec. J4.3", EQuationPriority.Low);

		}

		public static double Calc(double TimesFactor, double l, double t, double t_wb) {
			// Example: l 5, t 0.5 and t_wb 3 give 2*5*0.5 + 2*3*0.5 = 5 + 3 = 8, and a factor of
			// 0.9 gives 7.2.
			double result = TimesFactor * (2d * l* t + 2d * t_wb* t);

			if(IsLogginActive()) WriteToLog(TimesFactor, l, t, t_wb, result);
			return result;
		}

		public static double Calc(double l, double t, double t_wb) {
			double result = 2d * l * t + 2d * t_wb * t;

			if(IsLogginActive()) WriteToLog(1d, l, t, t_wb, result);
			return result;
		}
	}
}
