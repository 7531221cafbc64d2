/*
 * Computes a length as the smaller of 2*t_p + 2*s + 5*t_cp + min(t_guss, 5*t_cp) and half of P_o,
 * optionally scaled by a factor. When logging is active, it logs the formula with its substituted
 * values. The t_guss term is itself capped at 5*t_cp before it is added, so the sum carries two
 * nested limits. Both Calc overloads share the same arithmetic and the same WriteToLog, and the
 * overload without a factor passes 1.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqHSSTeeForkedCapToHSSWeldLength : EqEquation
	{		
		/// <summary>
		/// The inputs t_p, s, t_cp, t_guss and P_o appear under the WebThickness, LargeGapU,
		/// LocalCappingPlateThickness, Roundoff and SectionCappingPlateLength symbols, and the
		/// result appears under For_Table41_7. The t_cp name slot is used twice in each template,
		/// matching the two uses of t_cp in Calc. The printed Min terms must stay in step with the
		/// expression there.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double s, double t_cp, double t_guss, double P_o, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (Min(2*{8} + 2*{9} + 5*{10} + Min({11}, 5*{10}), 0.5*{12})) = {7} * (Min(2*{13} + 2*{14} + 5*{15} + Min({16}, 5*{15}), 0.5*{17})) = {5}{18}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.For_Table41_7), 
															DoubleExtension.ToSmartString(TimesFactor, DataType.Dimensionless), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															Nomenclature.DisplayName(Symbol.LargeGapU), 
															Nomenclature.DisplayName(Symbol.LocalCappingPlateThickness), 
															Nomenclature.DisplayName(Symbol.Roundoff), 
															Nomenclature.DisplayName(Symbol.SectionCappingPlateLength), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(s, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_guss, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(P_o, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},  "ASI DG21 Sec. 4.11");
			}
			else
			{
				AddEquationToLog("{6} = Min(2*{7} + 2*{8} + 5*{9} + Min({10}, 5*{9}), 0.5*{11}) = Min(2*{12} + 2*{13} + 5*{14} + Min({15}, 5*{14}), 0.5*{16}) = {5}{17}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.For_Table41_7), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															Nomenclature.DisplayName(Symbol.LargeGapU), 
															Nomenclature.DisplayName(Symbol.LocalCappingPlateThickness), 
															Nomenclature.DisplayName(Symbol.Roundoff), 
															Nomenclature.DisplayName(Symbol.SectionCappingPlateLength), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(s, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_cp, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_guss, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(P_o, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},  "ASI DG21 Sec. 4.11");
			}
		}
		
		public static double Calc(double TimesFactor, double t_p, double s, double t_cp, double t_guss, double P_o)
		{
			// The factor is applied after both minima, so it also scales the 0.5*P_o cap. Example:
			// t_p = 10, s = 6, t_cp = 12, t_guss = 8, P_o = 400 gives min(20 + 12 + 60 + min(8,
			// 60), 200) = 100. With P_o = 150 the cap of 75 is smaller, so the result is 75.
			double Result = TimesFactor * MathEx.Min(2 * t_p + 2 * s + 5 * t_cp + MathEx.Min(t_guss, 5 * t_cp), 0.5 * P_o);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_p, s, t_cp, t_guss, P_o, Result);
			}
			return Result;
		}

		public static double Calc(double t_p, double s, double t_cp, double t_guss, double P_o)
		{
			double Result = MathEx.Min(2 * t_p + 2 * s + 5 * t_cp + MathEx.Min(t_guss, 5 * t_cp), 0.5 * P_o);
			if (IsLogginActive())
			{
				WriteToLog(1, t_p, s, t_cp, t_guss, P_o, Result);
			}
			return Result;
		}
	}
}
