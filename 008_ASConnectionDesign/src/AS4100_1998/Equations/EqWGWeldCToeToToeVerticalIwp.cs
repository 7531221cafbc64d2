using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Vertical toe-to-toe channel group: the sum of EqWGWeldCToeToToeVerticalIwx (a*d^2 + d^3/6)
	/// and EqWGWeldCToeToToeVerticalIwy (b^2*d/2 + a^3/3 + a*(b - a)^2) for the same inputs, so
	/// edits must be mirrored.
	/// </summary>
	public class EqWGWeldCToeToToeVerticalIwp : EqEquation
	{
		// 	 All functions that takes local named value as an argument shall have signature:
		//		public static double Calc(double TimesFactor, double some_a, double some_b):
		// 	 All functions that takes global named value as an argument shall have signature:
		//		public static double Calc(double some_a, double some_b):
		//   All functions with global value functions argument shall return double values generating log if needed 

		static void WriteToLog(double TimesFactor, double weld_a, double weld_d, double weld_b, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}*{9}{1}2{1} + {9}{1}3{1}/6 + {10}{1}2{1}*{9}/2 + {8}{1}3{1}/3 + {8}*({10} - {8}){1}2{1}) = " +
					"{7} * ({11}*{12}{1}2{1} + {12}{1}3{1}/6 + {13}{1}2{1}*{12}/2 + {11}{1}3{1}/3 + {11}*({13} - {11}){1}2{1}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldJuncLength",
						TimesFactor.ToSmartString(DataType.DTLogImportantNote1),
						"WeldThroatLength",
						"WeldDLength",
						"WeldBLength",
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_b.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogEQ1LineMiddleNumbers3, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
			else
			{
				// Without the factor entry every placeholder from {7} on shifts down by one.
				EqEquation.AddEquationToLog(
					"{6} = {7}*{8}{1}2{1} + {8}{1}3{1}/6 + {9}{1}2{1}*{8}/2 + {7}{1}3{1}/3 + {7}*({9} - {7}){1}2{1} = " +
					"{10}*{11}{1}2{1} + {11}{1}3{1}/6 + {12}{1}2{1}*{11}/2 + {10}{1}3{1}/3 + {10}*({12} - {10}){1}2{1} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldJuncLength",
						"WeldThroatLength",
						"WeldDLength",
						"WeldBLength",
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_b.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogEQ1LineMiddleNumbers3, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
		}

		/// <summary>
		/// Parameter order here is a, d, b, unlike the horizontal classes and
		/// EqWGWeldCToeToToeVerticalIwy; a swapped call still compiles because all are doubles.
		/// </summary>
		public static double Calc(double TimesFactor, double weld_a, double weld_d, double weld_b)
		{
			// Example: a = 10, d = 200, b = 100 gives 1,733,333.3 + 1,081,333.3 = 2,814,666.7.
			double result = TimesFactor * (weld_a * Math.Pow(weld_d, 2) + Math.Pow(weld_d, 3) / 6 + Math.Pow(weld_b, 2) * weld_d / 2 + Math.Pow(weld_a, 3) / 3 + weld_a * Math.Pow(weld_b - weld_a, 2));

			if (EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, weld_a, weld_d, weld_b, result);
			}

			return result;
		}

		public static double Calc(double weld_a, double weld_d, double weld_b)
		{
			return Calc(1, weld_a, weld_d, weld_b);
		}
	}
}
