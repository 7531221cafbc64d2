/*
 * Computes the bearing capacity of a connected ply for a group of n bolts. When equation logging
 * is on, it also writes the formula to the calculation log, first with its symbols and then with
 * the substituted values. Calc does the arithmetic and hands its own inputs and result to
 * WriteToLog, so the logged numbers are always the ones returned.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Bearing capacity of the connected part for n bolts: n*Min(k_bs*d*t*p_bs, 0.5*k_bs*e*t*p_bs) (BS 5950-1 6.3.3.3)
	/// </summary>
	public class EqConnectedPartBearingCapacity : EqEquation
	{
		private static void WriteToLog(int n, double k_bs, double d, double t, double p_bs, double e, double Result)
		{
			// Placeholders {0} to {5} are the six fixed markup tokens at the start of the array,
			// {6} to {12} are display names and {13} to {19} are the formatted values, so any new
			// argument must keep this index order.
			AddEquationToLog(@"{6} = {7}*Min({8}*{9}*{10}*{11}, 0.5*{8}*{12}*{10}*{11}) = {13}*Min({14}*{15}*{16}*{17}, 0.5*{14}*{18}*{16}*{17}) = {5}{19}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("P_bs"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("k_bs"), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("t"), Nomenclature.DisplayName("p_bs"), Nomenclature.DisplayName("e"), n.ToString(), k_bs.ToSmartString(DataType.Factor, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
				@"BS5950-1 6.3.3.3", EQuationPriority.Medium);
		}

		/// <summary>
		/// Bearing capacity of the connected part for n bolts: n*Min(k_bs*d*t*p_bs, 0.5*k_bs*e*t*p_bs) (BS 5950-1 6.3.3.3)
		/// </summary>
		public static double Calc(int n, double k_bs, double d, double t, double p_bs, double e)
		{
			// The smaller of the d term and the 0.5*e term governs each bolt and is then scaled by
			// n. For example, n=2, k_bs=1, d=20, t=10, p_bs=0.46 and e=30 give Min(92, 69) = 69
			// per bolt and 138 in all; n of zero gives zero.
			double Result = n * MathEx.Min(k_bs * d * t * p_bs, 0.5 * k_bs * e * t * p_bs);

			if (IsLogginActive())
				WriteToLog(n, k_bs, d, t, p_bs, e, Result);

			return Result;
		}
	}
}
