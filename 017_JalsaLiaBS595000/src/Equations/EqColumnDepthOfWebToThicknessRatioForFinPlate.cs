/*
 * Provides a yes/no test on a CHS flag for the column section, and two alternative limits
 * expressed in epsilon: 50·epsilon² and 40·epsilon. The caller uses Condition's result to choose
 * between CalcTrue and CalcFalse; the class itself does not link them. Each method writes its own
 * log entry when logging is active. The condition is logged with an empty source reference, and
 * both limits are logged with the same JSCSC page reference and the same result name (62).
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqColumnDepthOfWebToThicknessRatioForFinPlate : EqEquation
	{
		//---------------------------
		//writing to log - condition
		//---------------------------
		private static void WriteConditionToLog (bool IsColumnSectionCHS, bool Result)
		{
			// Both the flag and the result are written, although the shown Condition always passes
			// equal values. The source reference is empty, unlike in the calculation logs.
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                Nomenclature.DisplayName(148), IsColumnSectionCHS.ToString(), System.Convert.ToString(Result)}, 
                "", EQuationPriority.High);
		}
		//---------------------------
		//writing to log - calculation True
		//---------------------------
		private static void WriteCalcTrueToLog(double TimesFactor, double epsilon, double Result)
        { 
			// As in the other templates, placeholders start at {6} because the first six array
			// entries are fixed tokens.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (50*{8}{1}2{1}) = {7} * (50*{9}{1}2{1}) = {5}{10}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(62), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(95), DoubleExtension.ToSmartString(epsilon), 
                        DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-JSCSC p155", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 50*{7}{1}2{1} = 50*{8}{1}2{1} = {5}{9}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(62), Nomenclature.DisplayName(95), 
                        DoubleExtension.ToSmartString(epsilon), DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-JSCSC p155", EQuationPriority.High);
			}
		}
		//---------------------------
		//writing to log - calculation False
		//---------------------------
		private static void WriteCalcFalseToLog(double TimesFactor, double epsilon, double Result)
        { 
			// This has the same layout as the true branch, with 40·epsilon in place of
			// 50·epsilon², and the same display names 62 and 95.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (40*{8}) = {7} * (40*{9}) = {5}{10}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(62), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(95), DoubleExtension.ToSmartString(epsilon), 
                        DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-JSCSC p155", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 40*{7} = 40*{8} = {5}{9}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(62), Nomenclature.DisplayName(95), 
                        DoubleExtension.ToSmartString(epsilon), DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-JSCSC p155", EQuationPriority.High);
			}
		}
		//---------------------------
		//condition
		//---------------------------
		public static bool Condition(bool IsColumnSectionCHS)
		{
			// The flag is returned unchanged; apart from returning it, the only effect of this
			// method is the log entry that records the branch.
			bool Result = (IsColumnSectionCHS); 

			if (IsLogginActive())
			{
				WriteConditionToLog(IsColumnSectionCHS, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation - True without times factor
		//---------------------------
		public static double CalcTrue(double epsilon)
		{
			// Example: epsilon 1.1 gives 50 × 1.21 = 60.5. This limit grows with the square of
			// epsilon, whereas CalcFalse grows linearly.
			double Result = 50 * Math.Pow(epsilon, 2); 

			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1, epsilon, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation - True with times factor
		//---------------------------
		public static double CalcTrue(double TimesFactor, double epsilon)
		{
			// The overloads are told apart only by argument count. CalcTrue(x) treats x as
			// epsilon, while CalcTrue(f, x) treats the first argument as the factor, so a
			// misplaced argument still compiles.
			double Result = TimesFactor * 50 * Math.Pow(epsilon, 2); 

			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, epsilon, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation - False without times factor
		//---------------------------
		public static double CalcFalse(double epsilon)
		{
			// Example: epsilon 1.1 gives 40 × 1.1 = 44, which is below the 60.5 that CalcTrue
			// gives for the same epsilon.
			double Result = 40 * epsilon; 

			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, epsilon, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation - False with times factor
		//---------------------------
		public static double CalcFalse(double TimesFactor, double epsilon)
		{
			// Example: a factor of 0.5 and an epsilon of 1 give 20.
			double Result = TimesFactor * 40 * epsilon; 

			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, epsilon, Result);
			}

			return Result;
		}
	}
}
