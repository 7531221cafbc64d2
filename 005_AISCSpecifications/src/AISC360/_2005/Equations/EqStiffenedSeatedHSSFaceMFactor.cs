/*
 * Evaluates B_HSS * (B_HSS - 0.4 * L_SS) / (4 * L_SS), optionally times a multiplier, and logs the
 * inputs and result when logging is active. The shorter overload repeats the formula and logs a
 * multiplier of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedHSSFaceMFactor : EqEquation
    {
        #region Individual Parts
        private static void WriteToLog(double TimesFactor, double B_HSS, double L_SS,
                                       double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, B_HSS = {8}, L_SS = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedHSSFaceMFactor", Convert.ToString(TimesFactor), Convert.ToString(B_HSS), Convert.ToString(L_SS), Convert.ToString(Result) }, "");
        }

		//Eq. 4-21f
		public static double Calc(double TimesFactor, double B_HSS, double L_SS)
		{
			// Example: B_HSS = 10 and L_SS = 12 give 10 * 5.2 / 48 ≈ 1.083. The result turns
			// negative once B_HSS is below 0.4 * L_SS, and an L_SS of 0 gives an infinite or NaN
			// double.
			double result = TimesFactor * ( B_HSS * (B_HSS - 0.4 * L_SS) / (4 * L_SS) );

			if (IsLogginActive())
				WriteToLog(TimesFactor, B_HSS, L_SS, result);

			return result;
		}

		/// <summary>
		/// Without timesFactor.
		/// </summary>
        
        public static double Calc(double B_HSS, double L_SS)
		{
			double result = B_HSS *(B_HSS - 0.4 * L_SS) / (4 * L_SS);

			if (IsLogginActive())
				WriteToLog(1, B_HSS, L_SS, result);

			return result;
		}
        #endregion Individual Parts
	}
}
