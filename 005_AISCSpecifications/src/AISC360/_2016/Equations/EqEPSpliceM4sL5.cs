using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Plate length logged under symbol 47. It shares the k_ep*e_1prima + e_2 denominator with
	/// EqEPSpliceM4sL3.
	/// </summary>
	public class EqEPSpliceM4sL5 : EqEquation
	{
		/// <summary>
		/// Symbols and values both follow the order e_1prima, d, g_ep, k_ep, e_2, d_prima, so in
		/// the scaled branch {8} to {13} pair with {14} to {19} one to one. Both lists must keep
		/// that order.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, e_1prima = {8}, d = {9}, g_ep = {10}, k_ep = {11}, e_2 = {12}, d_prima = {13}, Result = {14}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sL5", Convert.ToString(TimesFactor), Convert.ToString(e_1prima), Convert.ToString(d), Convert.ToString(g_ep), Convert.ToString(k_ep), Convert.ToString(e_2), Convert.ToString(d_prima), Convert.ToString(Result) }, "");
        }

		public static double Calc(double TimesFactor, double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima)
		{
			// A zero denominator gives infinity or NaN, not an exception. Example with k_ep=1,
			// e_1prima=40, e_2=30, d=300, g_ep=60, d_prima=100: (40*270 + 30*70) / 70 = 12900/70 ≈
			// 184.3.
			double result = TimesFactor * ((e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2));
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL5.WriteToLog(TimesFactor, e_1prima, d, g_ep, k_ep, e_2, d_prima, result);
			}
			return result;
		}

		public static double Calc(double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima)
		{
			double result = (e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2);
			if (EqEquation.IsLogginActive())
			{
				// Passes 1.0 as the factor, and MustApplyTimesFactor decides whether it is
				// printed.
				EqEPSpliceM4sL5.WriteToLog(1.0, e_1prima, d, g_ep, k_ep, e_2, d_prima, result);
			}
			return result;
		}
	}
}
