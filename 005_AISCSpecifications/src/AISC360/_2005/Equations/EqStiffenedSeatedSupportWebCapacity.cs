/*
 * Evaluates PhiOmega * (k_SS * L_SS * m) / e, optionally times a multiplier, and logs all inputs
 * and the result when logging is active. The overload without a multiplier repeats the formula and
 * logs a multiplier of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedSupportWebCapacity : EqEquation
    {
        #region Individual Parts
        private static void WriteToLog(double TimesFactor, double PhiOmega, double k_SS, double L_SS,
                                       double m, double e, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, PhiOmega = {8}, k_SS = {9}, L_SS = {10}, m = {11}, e = {12}, Result = {13}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedSupportWebCapacity", Convert.ToString(TimesFactor), Convert.ToString(PhiOmega), Convert.ToString(k_SS), Convert.ToString(L_SS), Convert.ToString(m), Convert.ToString(e), Convert.ToString(Result) }, "");
        }

		//Eq. 1-3, AISC Steel Construction manual, 14th Edition
		public static double Calc(double TimesFactor, double PhiOmega, double k_SS, double L_SS,
									double m, double e)
		{
			// Example: PhiOmega = 0.9, k_SS = 2, L_SS = 12, m = 5 and e = 3 give 0.9 * 120 / 3 =
			// 36. An e of zero yields an infinite or NaN double instead of an exception, and a
			// negative e flips the sign.
			double result = TimesFactor * (PhiOmega * (k_SS * L_SS * m) / e);
			if (IsLogginActive())
				WriteToLog(TimesFactor, PhiOmega, k_SS, L_SS, m, e, result);

			return result;
		}

		/// <summary>
		/// Without timesFactor.
		/// </summary>
        
        public static double Calc(double PhiOmega, double k_SS, double L_SS, double m, double e)
		{
			double result = PhiOmega * (k_SS * L_SS * m) / e;

			if (IsLogginActive())
				WriteToLog(1, PhiOmega, k_SS, L_SS, m, e, result);

			return result;
		}
        #endregion Individual Parts
	}
}
