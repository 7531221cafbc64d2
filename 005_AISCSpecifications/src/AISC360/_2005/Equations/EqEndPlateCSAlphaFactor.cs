/*
 * Computes a prying ratio, 4(b1Prying − d/2 + t) / (F_yp · p) · (P_r / N_bolts) / t_p² − 1,
 * floored at zero by MathEx.Max. An optional multiplier applies after the floor. When logging is
 * active, all eight inputs, the factor and the result are written through AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using System.Linq;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqEndPlateCSAlphaFactor : EqEquation
	{
		#region Methods
		private static void WriteToLog(double TimesFactor, double b1Prying, double d, double t, double F_yp, double p, double P_r, double N_bolts, double t_p, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, b1Prying = {8}, d = {9}, t = {10}, F_yp = {11}, p = {12}, P_r = {13}, N_bolts = {14}, t_p = {15}, Result = {16}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEndPlateCSAlphaFactor", Convert.ToString(TimesFactor), Convert.ToString(b1Prying), Convert.ToString(d), Convert.ToString(t), Convert.ToString(F_yp), Convert.ToString(p), Convert.ToString(P_r), Convert.ToString(N_bolts), Convert.ToString(t_p), Convert.ToString(Result) }, "");
        }
		public static double Calc(double TimesFactor, double b1Prying, double d, double t, double F_yp, double p, double P_r, double N_bolts, double t_p)
		{
			// Example: b1Prying = 40, d = 20, t = 10 gives 160. Dividing by F_yp · p = 300 · 50
			// gives ≈ 0.01067. Multiplying by P_r / N_bolts = 100000 / 4 gives ≈ 266.7. Dividing
			// by t_p² = 100 and subtracting 1 gives ≈ 1.667. The floor is applied before
			// TimesFactor, so a negative factor can still produce a negative result.
			var R = TimesFactor * MathEx.Max((4.0 * (b1Prying - d / 2.0 + t)) / (F_yp * p) * (P_r / N_bolts) / (System.Math.Pow(t_p, 2.0)) - 1.0, 0.0);
			if (IsLogginActive()) WriteToLog(TimesFactor, b1Prying, d, t, F_yp, p, P_r, N_bolts, t_p, R);
			return R;
		}
		public static double Calc(double b1Prying, double d, double t, double F_yp, double p, double P_r, double N_bolts, double t_p)
		{
			// Unscaled version of the same clamped ratio; logged with factor 1.0.
			var R = MathEx.Max((4.0 * (b1Prying - d / 2.0 + t)) / (F_yp * p) * (P_r / N_bolts) / (System.Math.Pow(t_p, 2.0)) - 1.0, 0.0);
			if (IsLogginActive()) WriteToLog(1.0, b1Prying, d, t, F_yp, p, P_r, N_bolts, t_p, R);
			return R;
		}
		#endregion
	}
}
