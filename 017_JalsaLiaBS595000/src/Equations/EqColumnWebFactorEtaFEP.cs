/*
 * Computes eta_1 in the same way as the rolled branch of EqColumnWebFactorEta, with the hole size
 * D_h in place of b, and logs it while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Column web factor eta_1 = ((n - 1)*p - n*D_h/2)/d_c
	/// </summary>
	public class EqColumnWebFactorEtaFEP : EqEquation
	{
		private static void WriteToLog(int n, double p, double D_h, double d_c, double Result)
		{
			AddEquationToLog(@"{6} = (({7} - 1)*{8} - {7}*{9}/2)/{10} = (({11} - 1)*{12} - {11}*{13}/2)/{14} = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("eta_1"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("D_h"), Nomenclature.DisplayName("d_c"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p101", EQuationPriority.Medium);
		}

		/// <summary>
		/// Column web factor eta_1 = ((n - 1)*p - n*D_h/2)/d_c
		/// </summary>
		public static double Calc(int n, double p, double D_h, double d_c)
		{
			// Example: n = 3, p = 70, D_h = 22 and d_c = 160 give (140 - 33)/160 = 0.669. The
			// numerator turns negative whenever n*D_h/2 exceeds (n - 1)*p.
			double Result = ((n - 1) * p - n * D_h / 2.0) / d_c;

			if (IsLogginActive())
				WriteToLog(n, p, D_h, d_c, Result);

			return Result;
		}
	}
}
