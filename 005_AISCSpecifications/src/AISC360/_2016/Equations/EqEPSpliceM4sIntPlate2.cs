using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2016.Equations
{
	/// <summary>
	/// Moment check for the splice plate, logged under symbol 52. It combines the yield-line
	/// moments built by the sibling equations: M_1p and M_2p print under symbols 38 and 39, the
	/// same symbols EqEPSpliceM4sM1p and EqEPSpliceM4sM2p log their results under.
	/// </summary>
	public class EqEPSpliceM4sIntPlate2 : EqEquation
	{
		/// <summary>
		/// Entries {0} to {5} are fixed markup tokens the format strings use by index ({2} wraps
		/// each value, {5} wraps the result), so arguments start at {6}. Inserting or reordering an
		/// entry shifts every later placeholder.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, B_I = {8}, a_p = {9}, M_2p = {10}, M_b = {11}, e_1prima = {12}, h = {13}, M_4p = {14}, M_1p = {15}, d_prima = {16}, d = {17}, t = {18}, Result = {19}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEPSpliceM4sIntPlate2", Convert.ToString(TimesFactor), Convert.ToString(B_I), Convert.ToString(a_p), Convert.ToString(M_2p), Convert.ToString(M_b), Convert.ToString(e_1prima), Convert.ToString(h), Convert.ToString(M_4p), Convert.ToString(M_1p), Convert.ToString(d_prima), Convert.ToString(d), Convert.ToString(t), Convert.ToString(Result) }, "");
        }

		/// <summary>
		/// The whole bracket is scaled by TimesFactor, and the scaled value is the one logged.
		/// </summary>
		public static double Calc(double TimesFactor, double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t)
		{
			// Division by (a_p + e_1prima) and by d_prima is plain double arithmetic, so a zero
			// gives infinity or NaN, not an exception. Example: B_I=1, a_p=50, M_2p=1000, M_b=500,
			// e_1prima=50, h=1, M_4p=1000, M_1p=1000, d_prima=100, d=400, t=20 gives (21 + 31 +
			// 20) * 380 = 27360.
			double result = TimesFactor * (((2.0 * B_I * a_p + M_2p + 2.0 * M_b) / (a_p + e_1prima) + 2.0 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t));
			if (EqEquation.IsLogginActive())
			{
				EqEPSpliceM4sIntPlate2.WriteToLog(TimesFactor, B_I, a_p, M_2p, M_b, e_1prima, h, M_4p, M_1p, d_prima, d, t, result);
			}
			return result;
		}

		public static double Calc(double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t)
		{
			double result = ((2.0 * B_I * a_p + M_2p + 2.0 * M_b) / (a_p + e_1prima) + 2.0 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t);
			if (EqEquation.IsLogginActive())
			{
				// Passes 1.0 as the factor, and MustApplyTimesFactor decides whether it is
				// printed.
				EqEPSpliceM4sIntPlate2.WriteToLog(1.0, B_I, a_p, M_2p, M_b, e_1prima, h, M_4p, M_1p, d_prima, d, t, result);
			}
			return result;
		}
	}
}
