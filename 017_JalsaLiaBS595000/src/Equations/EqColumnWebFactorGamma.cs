/*
 * Computes the factor gamma as b over a depth chosen by section type. Condition passes the rolled
 * flag through, CalcTrue divides by d_c and CalcFalse divides by B - 3*T. This uses the same two
 * depths as the beta and eta factors. The methods are static, keep no state and write to the log
 * only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Column web or wall factor gamma = b/depth, b the hole (or bolt) size
	/// </summary>
	public class EqColumnWebFactorGamma : EqEquation
	{
		private static void WriteConditionToLog(bool IsSectionRolled, bool Result)
		{
			AddEquationToLog(@"{7}{3} ® {3}{8}{3} ® {3}{5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("IsSectionRolled"), Convert.ToString(IsSectionRolled), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double b, double d_c, double Result)
		{
			AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("gamma"), Nomenclature.DisplayName("b"), Nomenclature.DisplayName("d_c"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p101", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double b, double B, double T, double Result)
		{
			AddEquationToLog(@"{6} = {7}/({8} - 3*{9}) = {10}/({11} - 3*{12}) = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("gamma"), Nomenclature.DisplayName("b"), Nomenclature.DisplayName("B"), Nomenclature.DisplayName("T"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), T.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Factor, "{2}[", "]{2}") },
				@"BCSA-JSCSC p101", EQuationPriority.Medium);
		}

		/// <summary>
		/// True for a rolled section.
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
		public static double CalcTrue(double b, double d_c)
		{
			// Example: b = 22 and d_c = 160 give 0.1375. A d_c of zero yields infinity under
			// double division.
			double Result = b / d_c;

			if (IsLogginActive())
				WriteCalcTrueToLog(b, d_c, Result);

			return Result;
		}

		/// <summary>
		/// Wall of a hollow section.
		/// </summary>
		public static double CalcFalse(double b, double B, double T)
		{
			// B = 200 and T = 10 give a depth of 170, so b = 22 gives 0.129. This branch's
			// denominator is smaller than the wall width, so it gives a larger gamma than b/B
			// would.
			double Result = b / (B - 3.0 * T);

			if (IsLogginActive())
				WriteCalcFalseToLog(b, B, T, Result);

			return Result;
		}
	}
}
