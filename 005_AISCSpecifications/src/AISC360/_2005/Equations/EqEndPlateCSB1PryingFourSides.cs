/*
 * Computes b − d_0 / 2, optionally scaled, with no plate-thickness term. When logging is active it
 * writes the inputs and result to the equation log.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqEndPlateCSB1PryingFourSides : EqEquation
	{
		#region Methods
		private static void WriteToLog(double TimesFactor, double b, double d_0, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, b = {8}, d_0 = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEndPlateCSB1PryingFourSides", Convert.ToString(TimesFactor), Convert.ToString(b), Convert.ToString(d_0), Convert.ToString(Result) }, "");
        }
		public static double Calc(double TimesFactor, double b, double d_0)
		{
			// Example: b = 40 and d_0 = 22 give 29. The result is negative whenever d_0 exceeds
			// 2b, and nothing clamps it.
			var R = TimesFactor * (b - d_0 / 2.0);
			if (IsLogginActive()) WriteToLog(TimesFactor, b, d_0, R);
			return R;
		}
		public static double Calc(double b, double d_0)
		{
			// Same difference without a factor; logged as factor 1.0.
			var R = b - d_0 / 2.0;
			if (IsLogginActive()) WriteToLog(1.0, b, d_0, R);
			return R;
		}
		#endregion
	}
}
