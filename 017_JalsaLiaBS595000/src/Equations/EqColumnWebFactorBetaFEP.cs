/*
 * Computes beta_1 as the gauge g over d_c with no choice of section type, matching the rolled
 * branch of EqColumnWebFactorBeta, and logs it while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Column web factor beta_1 = g/d_c
	/// </summary>
	public class EqColumnWebFactorBetaFEP : EqEquation
	{
		private static void WriteToLog(double g, double d_c, double Result)
		{
			AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta_1"), Nomenclature.DisplayName("g"), Nomenclature.DisplayName("d_c"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p101", EQuationPriority.Medium);
		}

		/// <summary>
		/// Column web factor beta_1 = g/d_c
		/// </summary>
		public static double Calc(double g, double d_c)
		{
			// Example: g = 90 and d_c = 160 give 0.5625.
			double Result = g / d_c;

			if (IsLogginActive())
				WriteToLog(g, d_c, Result);

			return Result;
		}
	}
}
