/*
 * Computes gamma_1 as the hole size D_h over d_c, the rolled-section form of
 * EqColumnWebFactorGamma, and logs it while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Column web factor gamma_1 = D_h/d_c
	/// </summary>
	public class EqColumnWebFactorGammaFEP : EqEquation
	{
		private static void WriteToLog(double D_h, double d_c, double Result)
		{
			AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("gamma_1"), Nomenclature.DisplayName("D_h"), Nomenclature.DisplayName("d_c"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p101", EQuationPriority.Medium);
		}

		/// <summary>
		/// Column web factor gamma_1 = D_h/d_c
		/// </summary>
		public static double Calc(double D_h, double d_c)
		{
			// Example: D_h = 22 and d_c = 160 give 0.1375.
			double Result = D_h / d_c;

			if (IsLogginActive())
				WriteToLog(D_h, d_c, Result);

			return Result;
		}
	}
}
