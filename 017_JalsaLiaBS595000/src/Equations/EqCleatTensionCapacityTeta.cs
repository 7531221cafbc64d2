/*
 * Computes an angle as the arctangent of (DELTA + gamma) divided by L_1, optionally multiplied by
 * a times factor. When logging is active, it also records the symbolic and the numeric form of the
 * equation with an Appendix B reference. Both Calc overloads compute the result first and then
 * hand it to WriteToLog unchanged; the factor-free overload passes 1 as the factor. Math.Atan
 * returns the angle in radians.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{

	public class EqCleatTensionCapacityTeta : EqEquation
	{
		//---------------------------
		//writing to log - with times factor
		//---------------------------
		private static void WriteToLog(double TimesFactor, double DELTA, double gamma, double L_1, double Result) 
		{
			// MustApplyTimesFactor alone picks the template. The two templates differ only in
			// whether the factor is shown, so their placeholder numbers are offset by one.
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Placeholders index into the string array. The first six entries are fixed
				// tokens, so names and values start at {6], and inserting an entry renumbers every
				// later placeholder.
				AddEquationToLog(
					"{6} = {7} * (Tan{1}-1{1}(({8} + {9})/{10})) = {7} * (Tan{1}-1{1}(({11} + {12})/{13})) = {5}{14}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(377), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(79), Nomenclature.DisplayName(135), Nomenclature.DisplayName(172), 
                        DoubleExtension.ToSmartString(DELTA, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(gamma, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(L_1, DataType.Length, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-Appendix B", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					"{6} = Tan{1}-1{1}(({7} + {8})/{9}) = Tan{1}-1{1}(({10} + {11})/{12}) = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(377), Nomenclature.DisplayName(79), Nomenclature.DisplayName(135), Nomenclature.DisplayName(172),
                        DoubleExtension.ToSmartString(DELTA, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(gamma, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(L_1, DataType.Length, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-Appendix B", EQuationPriority.Medium);
			}
		}
		//---------------------------
		//calculation - with times factor
		//---------------------------
		public static double Calc(double TimesFactor, double DELTA, double gamma, double L_1) 
		{
			// Example: DELTA 3, gamma 1 and L_1 4 give Atan(1) ≈ 0.785 rad. If L_1 is zero, the
			// division gives ±Infinity and the angle becomes ±π/2, or NaN when the sum is also
			// zero; no exception is thrown.
			double Result = TimesFactor * Math.Atan( (DELTA + gamma)/ L_1);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, DELTA, gamma, L_1, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation
		//---------------------------
		public static double Calc(double DELTA, double gamma, double L_1) 
		{
			double Result = Math.Atan( (DELTA + gamma)/ L_1);

			if (IsLogginActive())
			{
				// Passing 1 leaves it to MustApplyTimesFactor inside WriteToLog to decide whether
				// a factor appears in the log.
				WriteToLog(1, DELTA, gamma, L_1, Result);
			}

			return Result;
		}
	}
}
