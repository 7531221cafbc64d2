/*
 * Computes eta as the clear distance across the bolt group, which is (n - 1)*p less n half-widths
 * b/2, divided by a depth that depends on section type. Condition passes the rolled flag through.
 * CalcTrue divides by d_c and CalcFalse by B - 3*T. The three methods are independent and
 * stateless, and they log only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Column web (rolled section, flat depth d_c) or wall (width B, thickness T) factor eta = ((n - 1)*p - n*b/2)/depth
	/// </summary>
	public class EqColumnWebFactorEta : EqEquation
	{
		private static void WriteConditionToLog(bool IsSectionRolled, bool Result)
		{
			AddEquationToLog(@"{7}{3} ® {3}{8}{3} ® {3}{5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("IsSectionRolled"), Convert.ToString(IsSectionRolled), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(int n, double p, double b, double d_c, double Result)
		{
			AddEquationToLog(@"{6} = (({7} - 1)*{8} - {7}*{9}/2)/{10} = (({11} - 1)*{12} - {11}*{13}/2)/{14} = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("eta"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("b"), Nomenclature.DisplayName("d_c"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p101", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(int n, double p, double b, double B, double T, double Result)
		{
			AddEquationToLog(@"{6} = (({7} - 1)*{8} - {7}*{9}/2)/({10} - 3*{11}) = (({12} - 1)*{13} - {12}*{14}/2)/({15} - 3*{16}) = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("eta"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("b"), Nomenclature.DisplayName("B"), Nomenclature.DisplayName("T"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), T.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p101", EQuationPriority.Medium);
		}

		/// <summary>
		/// True for a rolled section, whose web depth between fillets is used.
		/// </summary>
		public static bool Condition(bool IsSectionRolled)
		{
			bool Result = IsSectionRolled;

			if (IsLogginActive())
				WriteConditionToLog(IsSectionRolled, Result);

			return Result;
		}

		/// <summary>
		/// Rolled section.
		/// </summary>
		public static double CalcTrue(int n, double p, double b, double d_c)
		{
			// Example: n = 3, p = 70, b = 22 and d_c = 160 give (140 - 33)/160 = 0.669. In n * b /
			// 2.0 the int n is promoted to double. With n = 1 only -b/2 is left, so the result is
			// negative.
			double Result = ((n - 1) * p - n * b / 2.0) / d_c;

			if (IsLogginActive())
				WriteCalcTrueToLog(n, p, b, d_c, Result);

			return Result;
		}

		/// <summary>
		/// Wall of a hollow section.
		/// </summary>
		public static double CalcFalse(int n, double p, double b, double B, double T)
		{
			// Same numerator over B - 3*T: B = 200 and T = 10 give 107/170 = 0.629. B equal to 3*T
			// divides by zero.
			double Result = ((n - 1) * p - n * b / 2.0) / (B - 3.0 * T);

			if (IsLogginActive())
				WriteCalcFalseToLog(n, p, b, B, T, Result);

			return Result;
		}
	}
}
