/*
 * Computes the wall factor gamma_1 as D_h divided by B - 3*t_w, and logs the substitution when
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// RHS wall factor gamma_1 = D_h/(B - 3*t_w)
	/// </summary>
	public class EqRHSWallFactorGamma1 : EqEquation
	{
		private static void WriteToLog(double D_h, double B, double t_w, double Result)
		{
			AddEquationToLog(@"{6} = {7}/({8} - 3*{9}) = {10}/({11} - 3*{12}) = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("gamma_1"), Nomenclature.DisplayName("D_h"), Nomenclature.DisplayName("B"), Nomenclature.DisplayName("t_w"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p101", EQuationPriority.Medium);
		}

		/// <summary>
		/// RHS wall factor gamma_1 = D_h/(B - 3*t_w)
		/// </summary>
		public static double Calc(double D_h, double B, double t_w)
		{
			// For example, D_h=22, B=200 and t_w=10 give 22/170 = 0.129. When B equals 3*t_w the
			// denominator is zero and the result is infinite; when B is smaller the factor turns
			// negative.
			double Result = D_h / (B - 3.0 * t_w);

			if (IsLogginActive())
				WriteToLog(D_h, B, t_w, Result);

			return Result;
		}
	}
}
