using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Centroid distance in x for the unequal-flange channel group. weld_a and weld_b enter
	/// symmetrically, so swapping them gives the same result.
	/// </summary>
	public class EqWGWeldCUnequalFlangesGCX : EqEquation
	{
		// 	 All functions that takes local named value as an argument shall have signature:
		//		public static double Calc(double TimesFactor, double some_a, double some_b):
		// 	 All functions that takes global named value as an argument shall have signature:
		//		public static double Calc(double some_a, double some_b):
		//   All functions with global value functions argument shall return double values generating log if needed 

		static void WriteToLog(double TimesFactor, double weld_a, double weld_b, double weld_d, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Entries 0 to 5 are fixed markup; without the factor entry below, every later
				// index drops by one.
				EqEquation.AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1})/(2*({8} + {9} + {10}))) = " +
					"{7} * (({11}{1}2{1} + {12}{1}2{1})/(2*({11} + {12} + {13}))) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldGCXLength",
						TimesFactor.ToSmartString(DataType.DTLogImportantNote1),
						"WeldThroatLength",
						"WeldBLength",
						"WeldDLength",
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_b.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
			else
			{
				EqEquation.AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1})/(2*({7} + {8} + {9})) = " +
					"({10}{1}2{1} + {11}{1}2{1})/(2*({10} + {11} + {12})) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						"WeldGCXLength",
						"WeldThroatLength",
						"WeldBLength",
						"WeldDLength",
						weld_a.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_b.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						weld_d.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.DTLogOtherNumbers2, "{2}[", "]{2}"),
					},
					"ASI Handbook 1 Table 25", EQuationPriority.Medium);
			}
		}

		public static double Calc(double TimesFactor, double weld_a, double weld_b, double weld_d)
		{
			// Example: a = 100, b = 50, d = 200 gives 12,500 / 700 = 17.86. With a = b it reduces
			// to b^2/(2b + d), so 100, 100, 200 gives 25. Nothing guards the divisor: a + b + d =
			// 0 yields NaN for all-zero inputs, or an infinity otherwise, because double division
			// does not throw.
			double result = TimesFactor * ((Math.Pow(weld_a, 2) + Math.Pow(weld_b, 2)) / (2 * (weld_a + weld_b + weld_d)));

			if (EqEquation.IsLogginActive())
			{
				WriteToLog(TimesFactor, weld_a, weld_b, weld_d, result);
			}

			return result;
		}

		public static double Calc(double weld_a, double weld_b, double weld_d)
		{
			return Calc(1, weld_a, weld_b, weld_d);
		}
	}
}
