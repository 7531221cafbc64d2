/*
 * Computes a length as t_p + 2*s + 5*t_cp, limited to at most b and optionally scaled by a factor.
 * When logging is active, it logs the formula and its values. Compared with the tee-fork variant,
 * t_p is counted once and there is no t_guss term. Both Calc overloads share WriteToLog, and the
 * one without a factor passes 1.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqHSSWallLocalCripplingLw : EqEquation
	{
		/// <summary>
		/// The result is displayed under the For_Table55_3 symbol, which is the same symbol
		/// EqHSSWallLocalYielding shows for its l_w input. b is displayed under the Length symbol.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double s, double t_cp, double b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (Min({8} + 2*{9} + 5*{10}, {11})) = {7} * (Min({12} + 2*{13} + 5*{14}, {15})) = {5}{16}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.For_Table55_3), 
															DoubleExtension.ToSmartString(TimesFactor, DataType.Dimensionless), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															Nomenclature.DisplayName(Symbol.LargeGapU), 
															Nomenclature.DisplayName(Symbol.LocalCappingPlateThickness), 
															Nomenclature.DisplayName(Symbol.Length), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(s, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},  "ASI DG21 Sec. 4.11");
			}
			else
			{
				AddEquationToLog("{6} = Min({7} + 2*{8} + 5*{9}, {10}) = Min({11} + 2*{12} + 5*{13}, {14}) = {5}{15}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.For_Table55_3), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															Nomenclature.DisplayName(Symbol.LargeGapU), 
															Nomenclature.DisplayName(Symbol.LocalCappingPlateThickness), 
															Nomenclature.DisplayName(Symbol.Length), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(s, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},  "ASI DG21 Sec. 4.11");
			}
		}

		public static double Calc(double TimesFactor, double t_p, double s, double t_cp, double b)
		{
			// Example: t_p = 10, s = 6, t_cp = 12, b = 100 gives min(10 + 12 + 60, 100) = 82. With
			// b = 70 the cap applies and the result is 70. The factor multiplies after the
			// minimum, so it scales the cap b too.
			double Result = TimesFactor * MathEx.Min(t_p + 2 * s + 5 * t_cp, b);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_p, s, t_cp, b, Result);
			}
			return Result;
		}

		public static double Calc(double t_p, double s, double t_cp, double b)
		{
			double Result = MathEx.Min(t_p + 2 * s + 5 * t_cp, b);
			if (IsLogginActive())
			{
				WriteToLog(1, t_p, s, t_cp, b, Result);
			}
			return Result;
		}
	}
}
