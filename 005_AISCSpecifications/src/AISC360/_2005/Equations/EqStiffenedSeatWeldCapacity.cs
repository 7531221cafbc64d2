/*
 * Computes 2.4 times L squared times PhiOmegaR_n, divided by the square root of 16e² plus L²,
 * optionally scaled, and logs the inputs and result when logging is active. Both overloads share
 * WriteToLog; the unscaled one passes a factor of 1.
 */
using System;
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
	//-----------------------------------------------------------------
	// computes the capacity of the welded seat plate
	//
	public class EqStiffenedSeatWeldCapacity : EqEquation
	{
		//-----------------------------------------------------------------
		static private void WriteToLog(double TimesFactor, double L, double PhiOmegaR_n, double e, double Result)
		{
            AddEquationToLog("{6}: TimesFactor = {7}, L = {8}, PhiOmegaR_n = {9}, e = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatWeldCapacity", Convert.ToString(TimesFactor), Convert.ToString(L), Convert.ToString(PhiOmegaR_n), Convert.ToString(e), Convert.ToString(Result) }, "");
        }
		//-----------------------------------------------------------------
		static public double Calc(double TimesFactor, double L, double PhiOmegaR_n, double e)
		{
			// Larger eccentricity e lowers the result: L 8, PhiOmegaR_n 1, e 3 gives 153.6/√208 ≈
			// 10.65, while e 0 collapses the root to L and gives 2.4·L·PhiOmegaR_n = 19.2. With L
			// and e both zero the result is NaN.
			double result = TimesFactor * (2.400 * Math.Pow(L, 2) * PhiOmegaR_n / Math.Pow(16.000 * Math.Pow(e, 2) + Math.Pow(L, 2), 0.5));
			if (EqEquation.IsLogginActive())
				WriteToLog(TimesFactor, L, PhiOmegaR_n, e, result);
			return result;
		}
		//-----------------------------------------------------------------
		static public double Calc(double L, double PhiOmegaR_n, double e)
		{
			double result = 2.400 * Math.Pow(L, 2) * PhiOmegaR_n / Math.Pow(16.000 * Math.Pow(e, 2) + Math.Pow(L, 2), 0.5);
			if (EqEquation.IsLogginActive())
				WriteToLog(1, L, PhiOmegaR_n, e, result);
			return result;
		}
		//-----------------------------------------------------------------
	}
}
