/*
 * Returns the second moment of a lipped-C weld group about its mid-depth axis from weld_a, weld_d
 * and weld_b, optionally scaled. Both Calc overloads evaluate the same four-term sum and call
 * WriteToLog only when IsLogginActive is true, the unscaled one passing 1.0. WriteToLog lays the
 * formula out twice, once with symbol names and once with lengths. It puts the {1} superscript
 * marker around each exponent.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>
	/// Second moment about the mid-depth axis of a lipped C. Because the group is symmetric top to
	/// bottom, there is no centroid argument. Each term covers a pair: a³/6 = 2·a³/12, a(d−a)²/2 =
	/// 2·a·((d−a)/2)², and b·d²/2 = 2·b·(d/2)².
	/// </summary>
	public class EqWGWeldCWithLipsIwx:EqEquation
	{
		private static void WriteToLog(double TimesFactor, double weld_a, double weld_d, double weld_b, double Result)
		{
			// The factored template puts TimesFactor ({7}) before the bracketed sum. Inputs are
			// shown as Length_Long, and the result is formatted with DataType.Unknown rather than
			// an inertia type.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {8}*({9} - {8}){1}2{1}/2 + {10}*{9}{1}2{1}/2 + {9}{1}3{1}/12) = {7} * ({11}{1}3{1}/6 + {11}*({12} - {11}){1}2{1}/2 + {13}*{12}{1}2{1}/2 + {12}{1}3{1}/12) = {5}{14}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"Iwx",
				                 	DoubleExtension.ToSmartString(TimesFactor),
				                 	"WeldWidthA",
				                 	"WeldWidthD",
				                 	"WeldWidthB",
				                 	DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Unknown)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
			else
			{
				// Without the factor, the slots shift down by one: {7}–{9} hold the symbol names
				// and {10}–{12} the formatted lengths.
				AddEquationToLog("{6} = {7}{1}3{1}/6 + {7}*({8} - {7}){1}2{1}/2 + {9}*{8}{1}2{1}/2 + {8}{1}3{1}/12 = {10}{1}3{1}/6 + {10}*({11} - {10}){1}2{1}/2 + {12}*{11}{1}2{1}/2 + {11}{1}3{1}/12 = {5}{13}{5}",
				                 new[] {EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
				                 	"Iwx",
				                 	"WeldWidthA",
				                 	"WeldWidthD",
				                 	"WeldWidthB",
				                 	DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
				                 	DoubleExtension.ToSmartString(Result, DataType.Unknown)},
				                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
			}
		}

		/// <summary>
		/// Example: a=20, d=200, b=80 gives 1,333 + 324,000 + 1,600,000 + 666,667 = 2,592,000.
		/// </summary>
		public static double Calc(double TimesFactor, double weld_a, double weld_d, double weld_b)
		{
			// The fourth term, d³/12, is the single web line about its own middle, so it is not
			// doubled. TimesFactor multiplies the whole sum.
			double wxxp = TimesFactor * (Math.Pow(weld_a, 3) / 6 + weld_a * Math.Pow(weld_d - weld_a, 2) / 2 + weld_b * Math.Pow(weld_d, 2) / 2 + Math.Pow(weld_d, 3) / 12);
			if (IsLogginActive()) WriteToLog(TimesFactor, weld_a, weld_d, weld_b, wxxp);
			return wxxp;
		}

		/// <summary>
		/// Parameters run (a, d, b) as in EqWGWeldCUnequalFlangesGCY, not (a, b, d) as in
		/// EqWGWeldCWithLipsGCX.
		/// </summary>
		public static double Calc(double weld_a, double weld_d, double weld_b)
		{
			// These are the same four terms without scaling. With a = 0 and b = 0 the sum reduces
			// to d³/12, the web line alone.
			double wxxp = Math.Pow(weld_a, 3) / 6 + weld_a * Math.Pow(weld_d - weld_a, 2) / 2 + weld_b * Math.Pow(weld_d, 2) / 2 + Math.Pow(weld_d, 3) / 12;
			if (IsLogginActive()) WriteToLog(1.0, weld_a, weld_d, weld_b, wxxp);
			return wxxp;
		}

	}
}
