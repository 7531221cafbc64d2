/*
 * Computes an angle as the arcsine of DELTA over L_1, optionally multiplied by a times factor, and
 * logs the formula with names and substituted values when logging is active. The result is logged
 * under display name 378, which EqCleatTensionCapacityTeta2 uses for the term it subtracts. The
 * arctangent angle from EqCleatTensionCapacityTeta, logged as 377, supplies the other term.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{

	public class EqCleatTensionCapacityTeta1 : EqEquation
	{
		//---------------------------
		//writing to log - with times factor
		//---------------------------
		private static void WriteToLog(double TimesFactor, double DELTA, double L_1, double Result) 
		{
			// The factor template shifts every later placeholder by one compared with the plain
			// template, because the factor value takes slot {7}.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * (Sin{1}-1{1}({8}/{9})) = {7} * (Sin{1}-1{1}({10}/{11})) = {5}{12}{5}", 
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(378), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(79), Nomenclature.DisplayName(172), 
                        DoubleExtension.ToSmartString(DELTA, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(L_1, DataType.Length, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-Appendix B", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					"{6} = Sin{1}-1{1}({7}/{8}) = Sin{1}-1{1}({9}/{10}) = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(378), Nomenclature.DisplayName(79), Nomenclature.DisplayName(172), 
                        DoubleExtension.ToSmartString(DELTA, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(L_1, DataType.Length, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result) }, 
                        "BCSA-Appendix B", EQuationPriority.Medium);
			}
		}
		//---------------------------
		//calculation - with times factor
		//---------------------------
		public static double Calc(double TimesFactor, double DELTA, double L_1) 
		{
			// Math.Asin is defined only for ratios in [-1, 1]. A DELTA larger than L_1 in
			// magnitude, or a zero L_1, yields NaN rather than an exception. Example: 3/6 = 0.5
			// gives about 0.524 rad.
			double Result = TimesFactor * Math.Asin(DELTA / L_1);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, DELTA, L_1, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation
		//---------------------------
		public static double Calc(double DELTA, double L_1) 
		{
			double Result = Math.Asin(DELTA / L_1);

			if (IsLogginActive())
			{
				// The factor-free path still goes through the same logger, with 1 standing in for
				// no scaling.
				WriteToLog(1, DELTA, L_1, Result);
			}

			return Result;
		}
	}
}
