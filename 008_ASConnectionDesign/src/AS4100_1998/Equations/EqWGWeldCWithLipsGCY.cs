/*
 * Computes a centroid distance as half of weld_d, optionally multiplied by TimesFactor, and logs
 * the step when logging is active. The overload without a factor passes 1.0 to WriteToLog, which
 * chooses its template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqWGWeldCWithLipsGCY:EqEquation
	{
		private static void WriteToLog(double TimesFactor, double weld_d, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"WeldPerimeterY",
				                 	DoubleExtension.ToSmartString(TimesFactor),
				                 	"WeldWidthD",
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Length_Long)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"WeldPerimeterY",
				                 	"WeldWidthD",
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Length_Long)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double weld_d)
		{
			// Example: weld_d=200 with TimesFactor 1.5 gives 1.5*100 = 150. A zero or negative
			// weld_d goes through unchecked.
			double wyyp = TimesFactor * (weld_d / 2);
			if (IsLogginActive()) WriteToLog(TimesFactor, weld_d, wyyp);
			return wyyp;
		}

		public static double Calc(double weld_d)
		{
			double wyyp = weld_d / 2;
			// Halving is exact for doubles, so 200 gives exactly 100.
			if (IsLogginActive()) WriteToLog(1.0, weld_d, wyyp);
			return wyyp;
		}
	}
}
