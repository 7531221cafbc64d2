/*
 * Computes a second moment of area about one axis for a weld group given by four dimensions,
 * weld_a, weld_d, y and weld_b, and writes the substituted formula to the equation log when
 * logging is active. Both Calc overloads evaluate the same sum of four terms. The overload taking
 * TimesFactor scales the whole sum; the other returns the raw sum and passes 1.0 on to WriteToLog.
 * Logging runs only after the result is fixed, so it never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqWGWeldCUnequalFlangesIwx:EqEquation
	{
		private static void WriteToLog(double TimesFactor, double weld_a, double weld_d, double y, double weld_b, double Result)
		{
			// MustApplyTimesFactor, inherited from EqEquation, picks the template. Array entries 0
			// to 5 are the style tokens the templates use as {1}, {5} and so on. In the factored
			// template, TimesFactor sits at index 7, so every later placeholder is one higher than
			// in the plain template.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*({9} - {10}){1}2{1} + {9}{1}3{1}/12 + {9}*({9}/2 - {10}){1}2{1} + {11}*{10}{1}2{1}) = {7} * ({12}*({13} - {14}){1}2{1} + {13}{1}3{1}/12 + {13}*({13}/2 - {14}){1}2{1} + {15}*{14}{1}2{1}) = {5}{16}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"Iwx",
				                 	DoubleExtension.ToSmartString(TimesFactor),
				                 	"WeldWidthA",
				                 	"WeldWidthD",
				                 	"WeldPerimeterY",
				                 	"WeldWidthB",
				                 	DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(y, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Unknown)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7}*({8} - {9}){1}2{1} + {8}{1}3{1}/12 + {8}*({8}/2 - {9}){1}2{1} + {10}*{9}{1}2{1} = {11}*({12} - {13}){1}2{1} + {12}{1}3{1}/12 + {12}*({12}/2 - {13}){1}2{1} + {14}*{13}{1}2{1} = {5}{15}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"Iwx",
				                 	"WeldWidthA",
				                 	"WeldWidthD",
				                 	"WeldPerimeterY",
				                 	"WeldWidthB",
				                 	DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(y, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Unknown)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double weld_a, double weld_d, double y, double weld_b)
		{
			// Example: a=100, d=200, y=50, b=80 gives 100*150² = 2,250,000, plus 200³/12 ≈
			// 666,667, plus 200*50² = 500,000, plus 80*50² = 200,000. That is about 3,616,667,
			// which is then multiplied by TimesFactor.
			double wxxp = TimesFactor * (weld_a * Math.Pow(weld_d - y, 2) + Math.Pow(weld_d, 3)/12 + weld_d * Math.Pow(weld_d / 2 - y, 2) + weld_b * Math.Pow(y, 2));
			if (IsLogginActive()) WriteToLog(TimesFactor, weld_a, weld_d, y, weld_b, wxxp);
			return wxxp;
		}

		public static double Calc(double weld_a, double weld_d, double y, double weld_b)
		{
			double wxxp = weld_a * Math.Pow(weld_d - y, 2) + Math.Pow(weld_d, 3)/12 + weld_d * Math.Pow(weld_d / 2 - y, 2) + weld_b * Math.Pow(y, 2);
			// 1.0 is passed so that WriteToLog still gets a factor argument, although none was
			// applied to the result.
			if (IsLogginActive()) WriteToLog(1.0, weld_a, weld_d, y, weld_b, wxxp);
			return wxxp;
		}
		
	}
}
