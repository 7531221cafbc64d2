/*
 * Computes a force as 1.6*t²*(1 + 6*t_p/b*(t/t_cp)^1.5)*sqrt(E*f_y*t_cp/t)/gamma_M2, optionally
 * scaled by a factor. Each Calc evaluates the expression once. Only when logging is active does it
 * pass the inputs and the result to WriteToLog. WriteToLog writes the symbolic and the substituted
 * formula under the WebCripplingCompressive symbol with high priority. The overload without a
 * factor passes 1, and MustApplyTimesFactor decides whether the factor appears in the log.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqHSSWallLocalCrippling : EqEquation
	{
		// Inputs must be: t, t_p, b, t_cp, E, f_y, gamma_M2

		private static void WriteToLog(double TimesFactor, double t, double t_p, double b, double t_cp, double E, double f_y, double gamma_M2, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (1.6*{8}{1}2{1}*(1 + 6*{9}/{10}*({8}/{11}){1}1.5{1})*({12}*{13}*{11}/{8}){1}1/2{1}/{14}) = {7} * (1.6*{15}{1}2{1}*(1 + 6*{16}/{17}*({15}/{18}){1}1.5{1})*({19}*{20}*{18}/{15}){1}1/2{1}/{21}) = {5}{22}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.WebCripplingCompressive), 
															DoubleExtension.ToSmartString(TimesFactor, DataType.Dimensionless), 
															Nomenclature.DisplayName(Symbol.Thickness), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															Nomenclature.DisplayName(Symbol.Length), 
															Nomenclature.DisplayName(Symbol.LocalCappingPlateThickness), 
															Nomenclature.DisplayName(Symbol.ModulusOfElasticity), 
															Nomenclature.DisplayName(Symbol.YieldStrength), 
															Nomenclature.DisplayName(Symbol.SafetyFactorUltimate), 
															DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(E, DataType.ForcePerArea, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(f_y, DataType.ForcePerArea, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(gamma_M2, DataType.Dimensionless), 
															DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")},  
															"ASI DG21 Sec. 4.11", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 1.6*{7}{1}2{1}*(1 + 6*{8}/{9}*({7}/{10}){1}1.5{1})*({11}*{12}*{10}/{7}){1}1/2{1}/{13} = 1.6*{14}{1}2{1}*(1 + 6*{15}/{16}*({14}/{17}){1}1.5{1})*({18}*{19}*{17}/{14}){1}1/2{1}/{20} = {5}{21}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.WebCripplingCompressive), 
															Nomenclature.DisplayName(Symbol.Thickness), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															Nomenclature.DisplayName(Symbol.Length), 
															Nomenclature.DisplayName(Symbol.LocalCappingPlateThickness), 
															Nomenclature.DisplayName(Symbol.ModulusOfElasticity), 
															Nomenclature.DisplayName(Symbol.YieldStrength), 
															Nomenclature.DisplayName(Symbol.SafetyFactorUltimate), 
															DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(E, DataType.ForcePerArea, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(f_y, DataType.ForcePerArea, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(gamma_M2, DataType.Dimensionless), 
															DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")},  
															"ASI DG21 Sec. 4.11", EQuationPriority.High);
			}
		}
		
		public static double Calc(double TimesFactor, double t, double t_p, double b, double t_cp, double E, double f_y, double gamma_M2)
		{
			// Divisions by b, t_cp, t and gamma_M2 are not checked. A zero in any of them produces
			// an infinite or NaN double instead of an exception, and a negative E*f_y*t_cp/t makes
			// Math.Sqrt return NaN.
			double Result = TimesFactor * (1.6 * Math.Pow(t, 2) * (1 + 6 * t_p / b * Math.Pow(t / t_cp, 1.5)) * Math.Sqrt(E * f_y * t_cp / t) / gamma_M2);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t, t_p, b, t_cp, E, f_y, gamma_M2, Result);
			}
			return Result;
		}
		
		public static double Calc(double t, double t_p, double b, double t_cp, double E, double f_y, double gamma_M2)
		{
			// Example: t = 10, t_p = 10, b = 100, t_cp = 10, E = 200000, f_y = 300, gamma_M2 =
			// 1.25. Since t/t_cp = 1, the bracket is 1 + 0.6 = 1.6. sqrt(6e7) ≈ 7746, so the
			// result ≈ 1.6*100*1.6*7746/1.25 ≈ 1.586e6.
			double Result = 1.6 * Math.Pow(t, 2) * (1 + 6 * t_p / b * Math.Pow(t / t_cp, 1.5)) * Math.Sqrt(E * f_y * t_cp / t) / gamma_M2;
			if (IsLogginActive())
			{
				WriteToLog(1, t, t_p, b, t_cp, E, f_y, gamma_M2, Result);
			}
			return Result;
		}
	}
}
