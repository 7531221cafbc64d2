using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Plate length logged under symbol 45. Its denominator k_ep*e_1prima + e_2 is the same one
	/// EqEPSpliceM4sL5 uses.
	/// </summary>
	public class EqEPSpliceM4sL3 : EqEquation
	{
		/// <summary>
		/// k_ep is printed with STRING_DEFAULT because the formula uses it as a plain multiplier of
		/// e_1prima and g_ep. The other inputs are lengths.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_prima, double g_ep, double e_2, double e_1prima, double k_ep, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, b_prima = {8}, g_ep = {9}, e_2 = {10}, e_1prima = {11}, k_ep = {12}, Result = {13}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sL3", Convert.ToString(TimesFactor), Convert.ToString(b_prima), Convert.ToString(g_ep), Convert.ToString(e_2), Convert.ToString(e_1prima), Convert.ToString(k_ep), Convert.ToString(Result) }, "");
        }

		public static double Calc(double TimesFactor, double b_prima, double g_ep, double e_2, double e_1prima, double k_ep)
		{
			// If k_ep*e_1prima + e_2 is zero, double division gives infinity or NaN instead of
			// throwing. With k_ep = 1 the fraction reduces to 2*e_2. For example, b_prima=200,
			// g_ep=60, e_2=30, e_1prima=40 gives 200 - 120 + 60 = 140.
			double result = TimesFactor * (b_prima - 2.0 * g_ep + 2.0 * e_2 * (e_1prima + e_2 + g_ep * (1.0 - k_ep)) / (k_ep * e_1prima + e_2));
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sL3.WriteToLog(TimesFactor, b_prima, g_ep, e_2, e_1prima, k_ep, result);
			}
			return result;
		}

		public static double Calc(double b_prima, double g_ep, double e_2, double e_1prima, double k_ep)
		{
			double result = b_prima - 2.0 * g_ep + 2.0 * e_2 * (e_1prima + e_2 + g_ep * (1.0 - k_ep)) / (k_ep * e_1prima + e_2);
			if (EqEquation.IsLogginActive())
			{
				// Passes 1.0, so MustApplyTimesFactor decides whether the factor is printed.
				EqEPSpliceM4sL3.WriteToLog(1.0, b_prima, g_ep, e_2, e_1prima, k_ep, result);
			}
			return result;
		}
	}
}
