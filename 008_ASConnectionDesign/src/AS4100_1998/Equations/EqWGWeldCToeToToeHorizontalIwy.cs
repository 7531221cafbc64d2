using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Horizontal toe-to-toe channel group term about y; only weld_b and weld_a enter, and these
	/// two terms close the sum in EqWGWeldCToeToToeHorizontalIwp.
	/// </summary>
	public class EqWGWeldCToeToToeHorizontalIwy : EqEquation
	{
		// 	 All functions that takes local named value as an argument shall have signature:
		//		public static double Calc(double TimesFactor, double some_a, double some_b):
		// 	 All functions that takes global named value as an argument shall have signature:
		//		public static double Calc(double some_a, double some_b):
		//   All functions with global value functions argument shall return double values generating log if needed 

		static void WriteToLog(double TimesFactor, double weld_b, double weld_a, double Result)
		{
			// Only the log template depends on this check; Calc always applies TimesFactor.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldIwyLength",
						TimesFactor.ToSmartString(DataType.DTLogImportantNote1),
						"WeldBLength",
						"WeldThroatLength",
						weld_b.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogEQ1LineMiddleNumbers3, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
			else
			{
				// With no factor entry the placeholders run {6} to {11} instead of {6} to {12}.
				EqEquation.AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1} = {9}{1}3{1}/6 + {10}*{9}{1}2{1} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldIwyLength",
						"WeldBLength",
						"WeldThroatLength",
						weld_b.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogEQ1LineMiddleNumbers3, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double weld_b, double weld_a)
		{
			// Example: b = 100, a = 10 gives 166,666.7 + 100,000 = 266,666.7; b = 0 gives 0 for
			// any a.
			double result = TimesFactor * (Math.Pow(weld_b, 3) / 6 + weld_a * Math.Pow(weld_b, 2));

			if (EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, weld_b, weld_a, result);
			}

			return result;
		}

		public static double Calc(double weld_b, double weld_a)
		{
			return Calc(1, weld_b, weld_a);
		}
	}
}
