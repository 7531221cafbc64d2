/*
 * Computes the dimensionless wall factor eta_1 from n, p, D_h, B and t_p, and logs the
 * substitution when logging is active. It is a single formula with no case selection, so Calc is
 * the only entry point.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// RHS wall factor eta_1 = ((n - 1)*p - n*D_h/2)/(B - 3*t_p)
	/// </summary>
	public class EqRHSWallFactorEta1 : EqEquation
	{
		private static void WriteToLog(int n, double p, double D_h, double B, double t_p, double Result)
		{
			AddEquationToLog(@"{6} = (({7} - 1)*{8} - {7}*{9}/2)/({10} - 3*{11}) = (({12} - 1)*{13} - {12}*{14}/2)/({15} - 3*{16}) = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("eta_1"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("D_h"), Nomenclature.DisplayName("B"), Nomenclature.DisplayName("t_p"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p101", EQuationPriority.Medium);
		}

		/// <summary>
		/// RHS wall factor eta_1 = ((n - 1)*p - n*D_h/2)/(B - 3*t_p)
		/// </summary>
		public static double Calc(int n, double p, double D_h, double B, double t_p)
		{
			// (n - 1) is computed as an int before it is multiplied by p. For example, n=3, p=70,
			// D_h=22, B=200 and t_p=10 give (140 - 33)/170 = 0.629. A B equal to 3*t_p gives an
			// infinite or NaN result, and n=1 leaves only the negative D_h term.
			double Result = ((n - 1) * p - n * D_h / 2.0) / (B - 3.0 * t_p);

			if (IsLogginActive())
				WriteToLog(n, p, D_h, B, t_p, Result);

			return Result;
		}
	}
}
