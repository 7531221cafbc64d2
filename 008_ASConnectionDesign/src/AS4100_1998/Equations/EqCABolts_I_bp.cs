/*
 * Computes a value that is the constant 1 when there is a single line of bolts, and otherwise
 * n_p·s_p²/6·((n_p² − 1) + 3(s_g2/s_p)²), with an optional factor on either branch. Condition logs
 * its flag and returns it unchanged. CalcTrue and CalcFalse compute the two branch results. Each
 * public method computes first and then, only while IsLogginActive() is true, passes its inputs
 * and result to a private writer that builds one equation line through the inherited
 * AddEquationToLog. Nothing is stored between calls, so the methods can run in any order.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
	using Bentley.Structural.Units;
	using ConnectionDesignFramework.Design;
	using General.Core;
	using System;

	public class EqCABolts_I_bp : EqEquation
	{
		/// <summary>
		/// Records the branch test as the flag's display name, the incoming flag and the result,
		/// both turned into text with ToString so the log reads True or False.
		/// </summary>
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double TimesFactor, double Result)
		{
			// When MustApplyTimesFactor accepts the factor, the line shows the factor times 1.
			// Otherwise only the constant 1 is printed and the factor is left out.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(245), TimesFactor.ToSmartString(DataType.Boolean), Result.ToSmartString(DataType.Integer, "{2}[", "]{2}") }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = 1", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(245) }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
			}
		}

		private static void WriteCalcFalseToLog(double TimesFactor, double n_p, double s_p, double s_g2, double Result)
		{
			// The two format strings differ by one index: in the scaled form the factor takes slot
			// 7 and every later slot moves up by one. The arrays must keep the placeholder order,
			// or a symbol is printed beside the wrong value.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/6*(({8}{1}2{1} - 1) + 3*({10}/{9}){1}2{1})) = {7} * ({11}*{12}{1}2{1}/6*(({11}{1}2{1} - 1) + 3*({13}/{12}){1}2{1})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(245), TimesFactor.ToSmartString(DataType.Boolean), Nomenclature.DisplayName(393), Nomenclature.DisplayName(547), Nomenclature.DisplayName(541), n_p.ToSmartString(DataType.Boolean), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Integer, "{2}[", "]{2}") }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog( "{6} = {7}*{8}{1}2{1}/6*(({7}{1}2{1} - 1) + 3*({9}/{8}){1}2{1}) = {10}*{11}{1}2{1}/6*(({10}{1}2{1} - 1) + 3*({12}/{11}){1}2{1}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(245), Nomenclature.DisplayName(393), Nomenclature.DisplayName(547), Nomenclature.DisplayName(541), n_p.ToSmartString(DataType.Boolean), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Integer, "{2}[", "]{2}") }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
			}
		}

		/// <summary>
		/// Returns its argument unchanged; its only other effect is the log entry for the test.
		/// </summary>
		public static bool Condition(bool IsSingleLineOfBolts)
		{
			var result = IsSingleLineOfBolts;
			if (IsLogginActive())
			{
				WriteConditionToLog(IsSingleLineOfBolts, result);
			}
			return result;
		}

		public static double CalcTrue()
		{
			var result = 1.0;
			if (IsLogginActive())
			{
				// Passes a factor of 1 to match the unscaled result.
				WriteCalcTrueToLog(1, result);
			}
			return result;
		}

		public static double CalcTrue(double TimesFactor)
		{
			var result = TimesFactor * 1.0;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, result);
			}
			return result;
		}

		/// <summary>
		/// Example: n_p = 3, s_p = 70, s_g2 = 0 gives 3·4900/6·(9 − 1 + 0) = 2450·8 = 19600. With
		/// s_g2 = 70 the bracket becomes 11 and the result 26950. n_p = 1 with s_g2 = 0 gives 0.
		/// The expression divides by s_p, so s_p = 0 yields NaN (zero times an infinite or NaN
		/// ratio) rather than an exception.
		/// </summary>
		public static double CalcFalse(double n_p, double s_p, double s_g2)
		{
			var result = n_p * Math.Pow(s_p, 2) / 6.0 * (Math.Pow(n_p, 2) - 1.0 + 3.0 * Math.Pow(s_g2 / s_p, 2));
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, n_p, s_p, s_g2, result);
			}
			return result;
		}

		public static double CalcFalse(double TimesFactor, double n_p, double s_p, double s_g2)
		{
			// The factor multiplies the whole product left to right, so a factor of 2 turns the
			// 19600 example into 39200.
			var result = TimesFactor * n_p * Math.Pow(s_p, 2) / 6.0 * (Math.Pow(n_p, 2) - 1.0 + 3.0 * Math.Pow(s_g2 / s_p, 2));
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, n_p, s_p, s_g2, result);
			}
			return result;
		}
	}
}
