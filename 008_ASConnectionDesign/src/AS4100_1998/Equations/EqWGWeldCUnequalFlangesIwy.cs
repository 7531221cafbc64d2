/*
 * Computes a second moment of area about the other axis for a weld group given by weld_a, x,
 * weld_d and weld_b, and logs the substituted formula when logging is active. The sum has five
 * terms: cube-over-twelve terms for weld_a and weld_b, each shifted by its own half-length minus
 * x, and weld_d times x². The TimesFactor overload multiplies that sum; the plain overload uses it
 * as is and logs with a factor of 1.0. WriteToLog only reports the value and has no effect on what
 * Calc returns.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqWGWeldCUnequalFlangesIwy:EqEquation
	{
		private static void WriteToLog(double TimesFactor, double weld_a, double x, double weld_d, double weld_b, double Result)
		{
			// MustApplyTimesFactor chooses between the two templates. In the factored one, index 7
			// holds TimesFactor, so each name and value placeholder sits one index higher than in
			// the plain branch.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}{1}3{1}/12 + {8}*({8}/2 - {9}){1}2{1} + {10}*{9}{1}2{1} + {11}{1}3{1}/12 + {11}*({11}/2 - {9}){1}2{1}) = {7} * ({12}{1}3{1}/12 + {12}*({12}/2 - {13}){1}2{1} + {14}*{13}{1}2{1} + {15}{1}3{1}/12 + {15}*({15}/2 - {13}){1}2{1}) = {5}{16}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"Iwy",
				                 	DoubleExtension.ToSmartString(TimesFactor),
				                 	"WeldWidthA",
				                 	"WeldPerimeterX",
				                 	"WeldWidthD",
				                 	"WeldWidthB",
				                 	DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(x, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Unknown)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7}{1}3{1}/12 + {7}*({7}/2 - {8}){1}2{1} + {9}*{8}{1}2{1} + {10}{1}3{1}/12 + {10}*({10}/2 - {8}){1}2{1} = {11}{1}3{1}/12 + {11}*({11}/2 - {12}){1}2{1} + {13}*{12}{1}2{1} + {14}{1}3{1}/12 + {14}*({14}/2 - {12}){1}2{1} = {5}{15}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"Iwy",
				                 	"WeldWidthA",
				                 	"WeldPerimeterX",
				                 	"WeldWidthD",
				                 	"WeldWidthB",
				                 	DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(x, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Unknown)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double weld_a, double x, double weld_d, double weld_b)
		{
			// Example: a=100, x=30, d=200, b=80 gives 100³/12 ≈ 83,333, plus 100*(50-30)² =
			// 40,000, plus 200*30² = 180,000, plus 80³/12 ≈ 42,667, plus 80*(40-30)² = 8,000. That
			// is 354,000 before TimesFactor.
			double wxxp = TimesFactor * (Math.Pow(weld_a, 3) / 12 + weld_a * Math.Pow(weld_a / 2 - x, 2) + weld_d * Math.Pow(x, 2) + Math.Pow(weld_b, 3) / 12 + weld_b * Math.Pow(weld_b / 2 - x, 2));
			if (IsLogginActive()) WriteToLog(TimesFactor, weld_a, x, weld_d, weld_b, wxxp);
			return wxxp;
		}

		public static double Calc(double weld_a, double x, double weld_d, double weld_b)
		{
			double wxxp = Math.Pow(weld_a, 3) / 12 + weld_a * Math.Pow(weld_a / 2 - x, 2) + weld_d * Math.Pow(x, 2) + Math.Pow(weld_b, 3) / 12 + weld_b * Math.Pow(weld_b / 2 - x, 2);
			// The factor is passed as 1.0 only for logging; the result above is left unscaled.
			if (IsLogginActive()) WriteToLog(1.0, weld_a, x, weld_d, weld_b, wxxp);
			return wxxp;
		}
		
	}
}
