/*
 * Computes b − d_0 / 2 + t_p, optionally scaled, and logs the inputs and result when logging is
 * active. The expression has the same shape as the b1Prying − d/2 + t term inside
 * EqEndPlateCSAlphaFactor.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqEndPlateCSB1Prying : EqEquation
	{
		#region Methods
		private static void WriteToLog(double TimesFactor, double b, double d_0, double t_p, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, b = {8}, d_0 = {9}, t_p = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEndPlateCSB1Prying", Convert.ToString(TimesFactor), Convert.ToString(b), Convert.ToString(d_0), Convert.ToString(t_p), Convert.ToString(Result) }, "");
        }
		public static double Calc(double TimesFactor, double b, double d_0, double t_p)
		{
			// Example: b = 40, d_0 = 22, t_p = 12 gives 40 − 11 + 12 = 41; the factor multiplies
			// the whole expression.
			var R = TimesFactor * (b - d_0 / 2.0 + t_p);
			if (IsLogginActive()) WriteToLog(TimesFactor, b, d_0, t_p, R);
			return R;
		}
		public static double Calc(double b, double d_0, double t_p)
		{
			// Factor-free overload; the log records 1.0.
			var R = b - d_0 / 2.0 + t_p;
			if (IsLogginActive()) WriteToLog(1.0, b, d_0, t_p, R);
			return R;
		}
		#endregion
	}
}
