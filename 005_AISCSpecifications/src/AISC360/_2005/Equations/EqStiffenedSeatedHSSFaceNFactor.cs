/*
 * Evaluates 2 * L_SS + 2.65 * B_HSS, optionally times a multiplier, and logs the inputs and result
 * when logging is active. The shorter overload logs a multiplier of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedHSSFaceNFactor : EqEquation
    {
        #region Individual Parts
        private static void WriteToLog(double TimesFactor, double L_SS, double B_HSS,
                                       double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, L_SS = {8}, B_HSS = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedHSSFaceNFactor", Convert.ToString(TimesFactor), Convert.ToString(L_SS), Convert.ToString(B_HSS), Convert.ToString(Result) }, "");
        }

		//Eq. 4-21g
		public static double Calc(double TimesFactor, double L_SS, double B_HSS)
		{
			// The parameters come as L_SS then B_HSS, the reverse of the sibling factor classes,
			// and swapping them still compiles. L_SS = 12 and B_HSS = 10 give 24 + 26.5 = 50.5,
			// while the swapped order gives 20 + 31.8 = 51.8.
			double result = TimesFactor * (2 * L_SS + 2.65 * B_HSS);
			if (IsLogginActive())
				WriteToLog(TimesFactor, L_SS, B_HSS, result);

			return result;
		}

		/// <summary>
		/// Without timesFactor.
		/// </summary>
        
        public static double Calc(double L_SS, double B_HSS)
		{
			double result = 2 * L_SS + 2.65 * B_HSS;

			if (IsLogginActive())
				WriteToLog(1, L_SS, B_HSS, result);

			return result;
		}
        #endregion Individual Parts
	}
}
