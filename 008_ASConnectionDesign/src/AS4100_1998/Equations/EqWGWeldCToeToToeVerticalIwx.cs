using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Vertical toe-to-toe channel group term about x; only weld_a and weld_d enter, and the same
	/// two terms open the sum in EqWGWeldCToeToToeVerticalIwp.
	/// </summary>
	public class EqWGWeldCToeToToeVerticalIwx : EqEquation
	{
		// 	 All functions that takes local named value as an argument shall have signature:
		//		public static double Calc(double TimesFactor, double some_a, double some_b):
		// 	 All functions that takes global named value as an argument shall have signature:
		//		public static double Calc(double some_a, double some_b):
		//   All functions with global value functions argument shall return double values generating log if needed 

		static void WriteToLog(double TimesFactor, double weld_a, double weld_d, double Result)
		{
			// Calc always multiplies by TimesFactor; this check only picks the log template.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1} + {9}{1}3{1}/6) = {7} * ({10}*{11}{1}2{1} + {11}{1}3{1}/6) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldIwxLength",
						TimesFactor.ToSmartString(DataType.DTLogImportantNote1),
						"WeldThroatLength",
						"WeldDLength",
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogEQ1LineMiddleNumbers3, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2{1} + {8}{1}3{1}/6 = {9}*{10}{1}2{1} + {10}{1}3{1}/6 = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldIwxLength",
						"WeldThroatLength",
						"WeldDLength",
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogEQ1LineMiddleNumbers3, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
		}

		/// <summary>
		/// Order is a then d; both are doubles, so a swapped call compiles silently.
		/// </summary>
		public static double Calc(double TimesFactor, double weld_a, double weld_d)
		{
			// Example: a = 10, d = 200 gives 400,000 + 1,333,333.3 = 1,733,333.3; with a = 0 only
			// d^3/6 remains.
			double result = TimesFactor * (weld_a * Math.Pow(weld_d, 2) + Math.Pow(weld_d, 3) / 6);

			if (EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, weld_a, weld_d, result);
			}

			return result;
		}

		public static double Calc(double weld_a, double weld_d)
		{
			return Calc(1, weld_a, weld_d);
		}
	}
}
