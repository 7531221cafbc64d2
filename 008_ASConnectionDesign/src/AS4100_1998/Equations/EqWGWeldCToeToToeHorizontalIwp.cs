using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Horizontal toe-to-toe channel group: the sum of the EqWGWeldCToeToToeHorizontalIwx and
	/// EqWGWeldCToeToToeHorizontalIwy expressions for the same weld_b, weld_d and weld_a, so an
	/// edit to either of those must be mirrored here.
	/// </summary>
	public class EqWGWeldCToeToToeHorizontalIwp : EqEquation
	{
		// 	 All functions that takes local named value as an argument shall have signature:
		//		public static double Calc(double TimesFactor, double some_a, double some_b):
		// 	 All functions that takes global named value as an argument shall have signature:
		//		public static double Calc(double some_a, double some_b):
		//   All functions with global value functions argument shall return double values generating log if needed 

		static void WriteToLog(double TimesFactor, double weld_b, double weld_d, double weld_a, double Result)
		{
			// The result is always scaled by TimesFactor; this check only chooses which log
			// template is written.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}*{9}{1}2{1}/2 + {10}{1}3{1}/3 + {10}*({9} - {10}){1}2{1} + {8}{1}3{1}/6 + {10}*{8}{1}2{1}) = " +
					"{7} * ({11}*{12}{1}2{1}/2 + {13}{1}3{1}/3 + {13}*({12} - {13}){1}2{1} + {11}{1}3{1}/6 + {13}*{11}{1}2{1}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldJuncLength",
						TimesFactor.ToSmartString(DataType.DTLogImportantNote1),
						"WeldBLength",
						"WeldDLength",
						"WeldThroatLength",
						weld_b.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogEQ1LineMiddleNumbers3, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
			else
			{
				// Without the factor entry every later placeholder index drops by one; entries 0
				// to 5 are fixed markup and must stay first.
				EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2{1}/2 + {9}{1}3{1}/3 + {9}*({8} - {9}){1}2{1} + {7}{1}3{1}/6 + {9}*{7}{1}2{1} = " +
					"{10}*{11}{1}2{1}/2 + {12}{1}3{1}/3 + {12}*({11} - {12}){1}2{1} + {10}{1}3{1}/6 + {12}*{10}{1}2{1} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldJuncLength",
						"WeldBLength",
						"WeldDLength",
						"WeldThroatLength",
						weld_b.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogEQ1LineMiddleNumbers3, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double weld_b, double weld_d, double weld_a)
		{
			// Example: b = 100, d = 200, a = 10 gives 2,361,333.3 + 266,666.7 = 2,628,000.
			double result = TimesFactor * (weld_b * Math.Pow(weld_d, 2) / 2 + Math.Pow(weld_a, 3) / 3 + weld_a * Math.Pow(weld_d - weld_a, 2) + Math.Pow(weld_b, 3) / 6 + weld_a * Math.Pow(weld_b, 2));

			if (EqEquation.IsLogginActive())
			{
				// The computed result is passed in so the logged value matches the returned one.
				WriteToLog(TimesFactor, weld_b, weld_d, weld_a, result);
			}

			return result;
		}

		public static double Calc(double weld_b, double weld_d, double weld_a)
		{
			return Calc(1, weld_b, weld_d, weld_a);
		}
	}
}
