/*
 * Sums three ratios into one interaction value and optionally scales it by a times factor. Only
 * the in-plane moment ratio R_mip is squared; R_truss and R_mop enter linearly. Each Calc computes
 * first and, when logging is active, logs the symbolic form, the substituted ratios and the
 * unitless result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	/// <summary>Equation for the combined interaction of the axial ratio and the in-plane and out-of-plane moment ratios of round members</summary>
	public class EqGlobalInteractionRoundMembers : EqEquation
	{
		/// <summary>
		/// Both layouts format the three ratios and the result with NODATA, so no unit appears. The
		/// factored layout shows the factor in slot 7 and shifts every later slot by one.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double R_truss, double R_mip, double R_mop, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} + ({9}){1}2{1} + {10}) = {7} * ({11} + ({12}){1}2{1} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(227), ((double)(TimesFactor)).ToSmartString(DataType.NODATA), NomenclatureTubular.DisplayName(238), NomenclatureTubular.DisplayName(242), NomenclatureTubular.DisplayName(243), R_truss.ToSmartString(DataType.NODATA), R_mip.ToSmartString(DataType.NODATA), R_mop.ToSmartString(DataType.NODATA), Result.ToSmartString(DataType.NODATA) }, "[3]", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog("{6} = {7} + ({8}){1}2{1} + {9} = {10} + ({11}){1}2{1} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(227), NomenclatureTubular.DisplayName(238), NomenclatureTubular.DisplayName(242), NomenclatureTubular.DisplayName(243), R_truss.ToSmartString(DataType.NODATA), R_mip.ToSmartString(DataType.NODATA), R_mop.ToSmartString(DataType.NODATA), Result.ToSmartString(DataType.NODATA) }, "[3]", EQuationPriority.Low);
			}
		}
		
		/// <summary>Computes the equation.</summary>
		/// <returns>Result of the equation</returns>
		public static double Calc(double TimesFactor, double R_truss, double R_mip, double R_mop)
        {
			// Example: R_truss 0.4, R_mip 0.5 and R_mop 0.2 give 0.4 + 0.25 + 0.2 = 0.85. Because
			// of the square, a negative R_mip adds the same amount as its positive value, while a
			// negative R_truss or R_mop lowers the sum.
			double Result = ((double)TimesFactor) * (R_truss + Math.Pow(R_mip, 2) + R_mop);
			if (IsLogginActive())
				WriteToLog(TimesFactor, R_truss, R_mip, R_mop, Result);
            
			return Result;
		}
		/// <summary>Computes the equation.</summary>
		/// <returns>Result of the equation</returns>
		public static double Calc(double R_truss, double R_mip, double R_mop)
        {
			// This is the same sum without scaling, and it is not checked against any limit here,
			// so callers must compare the result themselves.
			double Result = R_truss + Math.Pow(R_mip, 2) + R_mop;
			if (IsLogginActive())
				WriteToLog(1d, R_truss, R_mip, R_mop, Result);
            
			return Result;
		}
	}
}
