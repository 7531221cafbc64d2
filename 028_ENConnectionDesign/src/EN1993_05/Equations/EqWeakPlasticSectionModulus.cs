/*
 * Computes h_p*t_p²/4, a value in cubic length units, optionally scaled by a factor. When logging
 * is active, it logs the formula with its values under the reference string ASI DG21 Sec. 3.11.
 * The Calc without a factor passes 1 to WriteToLog, which picks the plain or scaled template
 * through MustApplyTimesFactor.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqWeakPlasticSectionModulus : EqEquation
	{
		/// <summary>
		/// The result is formatted as Length3, and t_p is displayed under WebThickness and h_p
		/// under Height. The {1} markers around 2 print the square of t_p.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double h_p, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/4) = {7} * ({10}*{11}{1}2{1}/4) = {5}{12}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.plasticSectionModulusOfContinuity), 
															DoubleExtension.ToSmartString(TimesFactor, DataType.Dimensionless), 
															Nomenclature.DisplayName(Symbol.Height), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															DoubleExtension.ToSmartString(h_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length3, "{2}[", "]{2}")},  
															"ASI DG21 Sec. 3.11");
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}{1}2{1}/4 = {9}*{10}{1}2{1}/4 = {5}{11}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.plasticSectionModulusOfContinuity), 
															Nomenclature.DisplayName(Symbol.Height), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															DoubleExtension.ToSmartString(h_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length3, "{2}[", "]{2}")},  
															"ASI DG21 Sec. 3.11");
			}
		}

		public static double Calc(double TimesFactor, double h_p, double t_p)
		{
			// Example: h_p = 200, t_p = 10 gives 200*100/4 = 5000. Because t_p enters squared,
			// doubling it to 20 quadruples the result to 20000, and a zero in either input returns
			// 0.
			double Result = TimesFactor * (h_p * Math.Pow(t_p, 2) / 4);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, h_p, t_p, Result);
			}
			return Result;
		}

		public static double Calc(double h_p, double t_p)
		{
			double Result = h_p * Math.Pow(t_p, 2) / 4;
			if (IsLogginActive())
			{
				WriteToLog(1, h_p, t_p, Result);
			}
			return Result;
		}
	}
}
