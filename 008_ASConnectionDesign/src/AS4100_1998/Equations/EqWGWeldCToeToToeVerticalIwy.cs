using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Vertical toe-to-toe channel group term about y; its three terms close the sum in
	/// EqWGWeldCToeToToeVerticalIwp, which must stay in step.
	/// </summary>
	public class EqWGWeldCToeToToeVerticalIwy : EqEquation
	{
		// 	 All functions that takes local named value as an argument shall have signature:
		//		public static double Calc(double TimesFactor, double some_a, double some_b):
		// 	 All functions that takes global named value as an argument shall have signature:
		//		public static double Calc(double some_a, double some_b):
		//   All functions with global value functions argument shall return double values generating log if needed 

		static void WriteToLog(double TimesFactor, double weld_b, double weld_d, double weld_a, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Entries 0 to 5 are fixed markup, so symbols and numbers start at {6};
				// placeholder indices follow this array's order.
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}{1}2{1}*{9}/2 + {10}{1}3{1}/3 + {10}*({8} - {10}){1}2{1}) = " +
					"{7} * ({11}{1}2{1}*{12}/2 + {13}{1}3{1}/3 + {13}*({11} - {13}){1}2{1}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldIwyLength",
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
				// Without the factor entry every later index drops by one.
				EqEquation.AddEquationToLog(
					"{6} = {7}{1}2{1}*{8}/2 + {9}{1}3{1}/3 + {9}*({7} - {9}){1}2{1} = " +
					"{10}{1}2{1}*{11}/2 + {12}{1}3{1}/3 + {12}*({10} - {12}){1}2{1} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldIwyLength",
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

		/// <summary>
		/// Order is b, d, a, whereas EqWGWeldCToeToToeVerticalIwp takes a, d, b.
		/// </summary>
		public static double Calc(double TimesFactor, double weld_b, double weld_d, double weld_a)
		{
			// Example: b = 100, d = 200, a = 10 gives 1,000,000 + 333.3 + 81,000 = 1,081,333.3.
			// The (b - a) term is squared, so a > b still adds a positive term.
			double result = TimesFactor * (Math.Pow(weld_b, 2) * weld_d / 2 + Math.Pow(weld_a, 3) / 3 + weld_a * Math.Pow(weld_b - weld_a, 2));

			if (EqEquation.IsLogginActive())
			{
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
