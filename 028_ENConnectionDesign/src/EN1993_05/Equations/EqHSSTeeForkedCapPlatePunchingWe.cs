/*
 * Computes a length as 2*t_p + 2*s + t_guss, optionally scaled by a factor. When logging is
 * active, it also records the symbolic formula, the substituted values and the result under the
 * reference string ASI DG21 Sec. 4.11. Each Calc overload computes first and logs second, so
 * logging has no effect on the returned value. The overload without a factor passes 1 to
 * WriteToLog, and MustApplyTimesFactor then picks the scaled or the plain template.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqHSSTeeForkedCapPlatePunchingWe : EqEquation
	{
		/// <summary>
		/// Slots {0} to {5} of the template take the six fixed tokens at the head of the array, and
		/// {6} takes the result symbol. After that come symbol names and formatted values in array
		/// order. The scaled branch puts the factor at {7}, which moves every later slot up by one,
		/// so the template and the array must change together.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double s, double t_guss, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (2*{8} + 2*{9} + {10}) = {7} * (2*{11} + 2*{12} + {13}) = {5}{14}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.PunchingWithoutHoles), 
															DoubleExtension.ToSmartString(TimesFactor, DataType.Dimensionless), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															Nomenclature.DisplayName(Symbol.LargeGapU), 
															Nomenclature.DisplayName(Symbol.Roundoff), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(s, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_guss, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},  "ASI DG21 Sec. 4.11");
			}
			else
			{
				AddEquationToLog("{6} = 2*{7} + 2*{8} + {9} = 2*{10} + 2*{11} + {12} = {5}{13}{5}", new string[]{"~*s~",
															"~*S~",
															"~Unit1~",
															"~symbol~",
															"~*I~",
															"~*B~",
															Nomenclature.DisplayName(Symbol.PunchingWithoutHoles), 
															Nomenclature.DisplayName(Symbol.WebThickness), 
															Nomenclature.DisplayName(Symbol.LargeGapU), 
															Nomenclature.DisplayName(Symbol.Roundoff), 
															DoubleExtension.ToSmartString(t_p, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(s, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(t_guss, DataType.Length, "{2}[", "]{2}"), 
															DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},  "ASI DG21 Sec. 4.11");
			}
		}
		
		public static double Calc(double TimesFactor, double t_p, double s, double t_guss)
		{
			// Example: t_p = 10, s = 6, t_guss = 3 with factor 2 gives 2 * (20 + 12 + 3) = 70. The
			// factor multiplies the whole sum, so a factor of 0 returns 0.
			double Result = TimesFactor * (2 * t_p + 2 * s + t_guss);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t_p, s, t_guss, Result);
			}
			return Result;
		}

		public static double Calc(double t_p, double s, double t_guss)
		{
			double Result = 2 * t_p + 2 * s + t_guss;
			if (IsLogginActive())
			{
				WriteToLog(1, t_p, s, t_guss, Result);
			}
			return Result;
		}
	}
}
