/*
 * Computes a force as 2*l_w*t*f_y/gamma_Mu, optionally scaled by a factor. When logging is active,
 * it logs the symbolic and the substituted formula with high priority. Both Calc overloads compute
 * the value before logging and share WriteToLog. The overload without a factor passes 1, and
 * MustApplyTimesFactor then chooses the shorter template.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqHSSWallLocalYielding : EqEquation
	{
		/// <summary>
		/// l_w is displayed under For_Table55_3, the symbol that EqHSSWallLocalCripplingLw and
		/// EqHSSWallLocalCripplingTeeForkLw give their results. gamma_Mu is displayed as
		/// SafetyFactorYield and is formatted as dimensionless without the {2} bracket wrapper. The
		/// result is shown as WebYielding in force units.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double l_w, double t, double f_y, double gamma_Mu, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (2*{8}*{9}*{10}/{11}) = {7} * (2*{12}*{13}*{14}/{15}) = {5}{16}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.WebYielding), 
															DoubleExtension.ToSmartString(TimesFactor, DataType.Dimensionless), 
															Nomenclature.DisplayName(Symbol.For_Table55_3), 
															Nomenclature.DisplayName(Symbol.Thickness), 
															Nomenclature.DisplayName(Symbol.YieldStrength), 
															Nomenclature.DisplayName(Symbol.SafetyFactorYield), 
															DoubleExtension.ToSmartString(l_w, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(f_y, DataType.ForcePerArea, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(gamma_Mu, DataType.Dimensionless), 
															DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")},  
															"ASI DG21 Sec. 4.11", EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 2*{7}*{8}*{9}/{10} = 2*{11}*{12}*{13}/{14} = {5}{15}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.WebYielding), 
															Nomenclature.DisplayName(Symbol.For_Table55_3), 
															Nomenclature.DisplayName(Symbol.Thickness), 
															Nomenclature.DisplayName(Symbol.YieldStrength), 
															Nomenclature.DisplayName(Symbol.SafetyFactorYield), 
															DoubleExtension.ToSmartString(l_w, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(f_y, DataType.ForcePerArea, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(gamma_Mu, DataType.Dimensionless), 
															DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")},  
															"ASI DG21 Sec. 4.11", EQuationPriority.High);
			}
		}
		
		public static double Calc(double TimesFactor, double l_w, double t, double f_y, double gamma_Mu)
		{
			// Example: l_w = 82, t = 8, f_y = 350, gamma_Mu = 1.0 gives 2*82*8*350/1.0 = 459200. A
			// gamma_Mu of 0 gives an infinite double instead of an exception, and a factor of 0
			// gives 0.
			double Result = TimesFactor * (2 * l_w * t * f_y / gamma_Mu);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, l_w, t, f_y, gamma_Mu, Result);
			}
			return Result;
		}

		public static double Calc(double l_w, double t, double f_y, double gamma_Mu)
		{
			double Result = 2 * l_w * t * f_y / gamma_Mu;
			if (IsLogginActive())
			{
				WriteToLog(1, l_w, t, f_y, gamma_Mu, Result);
			}
			return Result;
		}
	}
}
