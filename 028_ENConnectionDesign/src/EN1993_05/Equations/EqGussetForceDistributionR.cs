/*
 * Computes the length r as the square root of (t_p + alpha + e_c)² + (beta + e_b)², optionally
 * scaled, and logs the substituted formula when logging is active. The same r symbol is the
 * divisor in the H_b, H_c, V_b and V_c equations, so r must be known before those are evaluated.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqGussetForceDistributionR : EqEquation
	{
		/// <summary>
		/// In both templates, the exponents 2 and 1/2 sit between copies of marker {1}. The values
		/// t_p, alpha and e_c are listed in the same order as the first sum in the code.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double alpha_UFM, double e_cUFM, double beta_UFM, double e_bUFM, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(@"{6} = {7} * ((({8} + {9} + {10}){1}2{1} + ({11} + {12}){1}2{1}){1}1/2{1}) = {7} * ((({13} + {14} + {15}){1}2{1} + ({16} + {17}){1}2{1}){1}1/2{1}) = {5}{18}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.r), TimesFactor.ToSmartString(DataType.UnitLess), Nomenclature.DisplayName(Symbol.t_p), Nomenclature.DisplayName(Symbol.alpha), Nomenclature.DisplayName(Symbol.e_c), Nomenclature.DisplayName(Symbol.beta), Nomenclature.DisplayName(Symbol.e_b), t_p.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), alpha_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), e_cUFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), beta_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), e_bUFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.ElementLength, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
			else
				AddEquationToLog(@"{6} = (({7} + {8} + {9}){1}2{1} + ({10} + {11}){1}2{1}){1}1/2{1} = (({12} + {13} + {14}){1}2{1} + ({15} + {16}){1}2{1}){1}1/2{1} = {5}{17}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.r), Nomenclature.DisplayName(Symbol.t_p), Nomenclature.DisplayName(Symbol.alpha), Nomenclature.DisplayName(Symbol.e_c), Nomenclature.DisplayName(Symbol.beta), Nomenclature.DisplayName(Symbol.e_b), t_p.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), alpha_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), e_cUFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), beta_UFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), e_bUFM.ToSmartString(DataType.ElementLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.ElementLength, "{2}[", "]{2}") }, "SCI P358 p.260", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double t_p, double alpha_UFM, double e_cUFM, double beta_UFM, double e_bUFM)
		{
			// Example: t_p 10, alpha 190 and e_c 100 sum to 300, and beta 150 and e_b 250 sum to
			// 400. Then sqrt(300² + 400²) = 500. Squaring removes the sign of each sum, so r is
			// never negative for a non-negative factor. It is zero only when both sums are zero,
			// which then gives infinity or NaN in the equations that divide by r.
			double Result = TimesFactor * Math.Sqrt(Math.Pow(t_p + alpha_UFM + e_cUFM, 2) + Math.Pow(beta_UFM + e_bUFM, 2));
			if (IsLogginActive())
				WriteToLog(TimesFactor, t_p, alpha_UFM, e_cUFM, beta_UFM, e_bUFM, Result);
			return Result;
		}
		public static double Calc(double t_p, double alpha_UFM, double e_cUFM, double beta_UFM, double e_bUFM)
		{
			// Same formula without the factor. The result is formatted as ElementLength, like the
			// inputs.
			double Result = Math.Sqrt(Math.Pow(t_p + alpha_UFM + e_cUFM, 2) + Math.Pow(beta_UFM + e_bUFM, 2));
			if (IsLogginActive())
				WriteToLog(1, t_p, alpha_UFM, e_cUFM, beta_UFM, e_bUFM, Result);
			return Result;
		}
	}
}
