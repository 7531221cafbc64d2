/*
 * Computes a centroid distance for a weld group from weld_a, weld_b and weld_d as (2ab + b²)/(2a +
 * 2b + d), optionally scaled by TimesFactor. When logging is active, the formula is recorded with
 * the substituted values. The plain overload logs with a factor of 1.0, so MustApplyTimesFactor
 * selects the unfactored template for it.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqWGWeldCWithLipsGCX:EqEquation
	{
		private static void WriteToLog(double TimesFactor, double weld_a, double weld_b, double weld_d, double Result)
		{
			// The factored template inserts TimesFactor at index 7, which moves the name
			// placeholders to 8 to 10 and the values to 11 to 14. The result is formatted as a
			// length, like the inputs.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ((2*{8}*{9} + {9}{1}2{1})/(2*{8} + 2*{9} + {10})) = {7} * ((2*{11}*{12} + {12}{1}2{1})/(2*{11} + 2*{12} + {13})) = {5}{14}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"WeldPerimeterX",
				                 	DoubleExtension.ToSmartString(TimesFactor),
				                 	"WeldWidthA",
				                 	"WeldWidthB",
				                 	"WeldWidthD",
				                 	DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Length_Long)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = (2*{7}*{8} + {8}{1}2{1})/(2*{7} + 2*{8} + {9}) = (2*{10}*{11} + {11}{1}2{1})/(2*{10} + 2*{11} + {12}) = {5}{13}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"WeldPerimeterX",
				                 	"WeldWidthA",
				                 	"WeldWidthB",
				                 	"WeldWidthD",
				                 	DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Length_Long)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double weld_a, double weld_b, double weld_d)
		{
			// Example: a=20, b=100, d=200 gives (4,000 + 10,000)/(40 + 200 + 200) = 14,000/440 ≈
			// 31.82. If 2a + 2b + d is zero, the double division returns infinity or NaN rather
			// than throwing, and that value is returned and logged.
			double wxxp = TimesFactor * ((2 * weld_a * weld_b + Math.Pow(weld_b, 2)) / (2 * weld_a + 2 * weld_b + weld_d));
			if (IsLogginActive()) WriteToLog(TimesFactor, weld_a, weld_b, weld_d, wxxp);
			return wxxp;
		}

		public static double Calc(double weld_a, double weld_b, double weld_d)
		{
			double wxxp = (2 * weld_a * weld_b + Math.Pow(weld_b, 2)) / (2 * weld_a + 2 * weld_b + weld_d);
			// This repeats the expression above without the factor, so the two overloads must be
			// kept in step when the formula changes.
			if (IsLogginActive()) WriteToLog(1.0, weld_a, weld_b, weld_d, wxxp);
			return wxxp;
		}
	}
}
