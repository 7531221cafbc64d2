/*
 * Computes a length as 2*t_p + 2*s + 5*t_cp + min(t_guss, 5*t_cp), limited to at most b and
 * optionally scaled by a factor. When logging is active, it logs the formula and its values. The
 * sum is the same as in EqHSSTeeForkedCapToHSSWeldLength, but here the cap is b instead of half of
 * P_o. The result carries the For_Table55_3 symbol, as the result of EqHSSWallLocalCripplingLw
 * does. The Calc without a factor passes 1 to WriteToLog.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqHSSWallLocalCripplingTeeForkLw : EqEquation
	{		
		/// <summary>
		/// t_guss is displayed under the Roundoff symbol and b under Length. The t_cp name slot
		/// appears in both the 5*t_cp addend and the inner Min, mirroring the two uses of t_cp in
		/// Calc. Any change to the expression needs the same change in both templates.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double s, double t_cp, double t_guss, double b, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (Min(2*{8} + 2*{9} + 5*{10} + Min({11}, 5*{10}), {12})) = {7} * (Min(2*{13} + 2*{14} + 5*{15} + Min({16}, 5*{15}), {17})) = {5}{18}{5}", new string[]{"~*s~",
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
															Nomenclature.DisplayName(Symbol.Roundoff), 
															Nomenclature.DisplayName(Symbol.Length), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(s, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_guss, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},  "ASI DG21 Sec. 4.11");
			}
			else
			{
				AddEquationToLog("{6} = Min(2*{7} + 2*{8} + 5*{9} + Min({10}, 5*{9}), {11}) = Min(2*{12} + 2*{13} + 5*{14} + Min({15}, 5*{14}), {16}) = {5}{17}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.For_Table55_3), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															Nomenclature.DisplayName(Symbol.LargeGapU), 
															Nomenclature.DisplayName(Symbol.LocalCappingPlateThickness), 
															Nomenclature.DisplayName(Symbol.Roundoff), 
															Nomenclature.DisplayName(Symbol.Length), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(s, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_guss, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},  "ASI DG21 Sec. 4.11");
			}
		}
		
		public static double Calc(double TimesFactor, double t_p, double s, double t_cp, double t_guss, double b)
		{
			// Example: t_p = 10, s = 6, t_cp = 12, t_guss = 80, b = 200. The inner min(80, 60) =
			// 60, so the sum is 20 + 12 + 60 + 60 = 152, which is below b. With b = 120 the result
			// would be 120.
			double Result = TimesFactor * MathEx.Min(2 * t_p + 2 * s + 5 * t_cp + MathEx.Min(t_guss, 5 * t_cp), b);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_p, s, t_cp, t_guss, b, Result);
			}
			return Result;
		}

		public static double Calc(double t_p, double s, double t_cp, double t_guss, double b)
		{
			double Result = MathEx.Min(2 * t_p + 2 * s + 5 * t_cp + MathEx.Min(t_guss, 5 * t_cp), b);
			if (IsLogginActive())
			{
				WriteToLog(1, t_p, s, t_cp, t_guss, b, Result);
			}
			return Result;
		}
	}
}
