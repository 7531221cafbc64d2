/*
 * Computes p_u × t_w² / 4, a stress times a squared thickness, optionally multiplied by a times
 * factor, and logs it with a JSCSC reference. In the log, p_u is formatted as a stress, t_w as a
 * length and the result as a force. The factor-free overload passes 1 so that the logger picks the
 * template.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqColumnMomentCapacityPerUnitLength : EqEquation
	{
		//---------------------------
		//writing to log - with times factor
		//---------------------------
		private static void WriteToLog(double TimesFactor, double p_u, double t_w, double Result) 
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The squared thickness is written with the template's own superscript markers
				// around the 2, both in the symbolic part and in the numeric part.
				AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1})/4) = {7} * (({10}*{11}{1}2{1})/4) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(244), DoubleExtension.ToSmartString(TimesFactor), 
                        Nomenclature.DisplayName(311), Nomenclature.DisplayName(374), 
                        DoubleExtension.ToSmartString(p_u, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, 
                        "BCSA-JSCSC p171", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = ({7}*{8}{1}2{1})/4 = ({9}*{10}{1}2{1})/4 = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                        Nomenclature.DisplayName(244), Nomenclature.DisplayName(311), Nomenclature.DisplayName(374), 
                        DoubleExtension.ToSmartString(p_u, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"), 
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, 
                        "BCSA-JSCSC p171", EQuationPriority.Medium);
			}
		}
		//---------------------------
		//calculation - with times factor
		//---------------------------
		public static double Calc(double TimesFactor, double p_u, double t_w) 
		{
			// Example: p_u 400 and t_w 10 give 400 × 100 / 4 = 10000. Doubling t_w quadruples the
			// result, and dividing by 4.0 keeps the arithmetic in floating point.
			double Result = TimesFactor * (p_u * Math.Pow(t_w, 2) / 4.0);

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, p_u, t_w, Result);
			}

			return Result;
		}
		//---------------------------
		//calculation
		//---------------------------
		public static double Calc(double p_u, double t_w) 
		{
			double Result = (p_u * Math.Pow(t_w, 2) / 4.0);

			if (IsLogginActive())
			{
				// Passing 1 routes the factor-free call through the same logging code.
				WriteToLog(1, p_u, t_w, Result);
			}

			return Result;
		}
	}
}
