/*
 * Combines F, G, H, M and N factors as F_SS * (G_SS * H_SS + M_SS + N_SS), optionally times a
 * multiplier, and logs every input and the result when logging is active. Its inputs carry the
 * same letters as the outputs of the F, G, H, M and N factor equations in this namespace, each of
 * which is computed from B_HSS and L_SS.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedHSSFaceKFactor : EqEquation
    {
        #region Individual Parts
        private static void WriteToLog(double TimesFactor, double F_SS, double G_SS, double H_SS,
                                       double M_SS, double N_SS, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, F_SS = {8}, G_SS = {9}, H_SS = {10}, M_SS = {11}, N_SS = {12}, Result = {13}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedHSSFaceKFactor", Convert.ToString(TimesFactor), Convert.ToString(F_SS), Convert.ToString(G_SS), Convert.ToString(H_SS), Convert.ToString(M_SS), Convert.ToString(N_SS), Convert.ToString(Result) }, "");
        }

		//Eq. 4-21b
		public static double Calc(double TimesFactor, double F_SS, double G_SS, double H_SS,
									double M_SS, double N_SS)
		{
			// Example with B_HSS = 10 and L_SS = 12: F ≈ 0.1316, G ≈ 1.551, H ≈ 19.72, M ≈ 1.083
			// and N = 50.5. These give 0.1316 * (30.59 + 1.083 + 50.5) ≈ 10.81.
			double result = TimesFactor * (F_SS * (G_SS * H_SS + M_SS + N_SS));

			if (IsLogginActive())
				WriteToLog(TimesFactor, F_SS, G_SS, H_SS, M_SS, N_SS, result);

			return result;
		}

		/// <summary>
		/// Without timesFactor.
		/// </summary>
        
        public static double Calc(double F_SS, double G_SS, double H_SS, double M_SS, double N_SS)
		{
			double result = F_SS * (G_SS * H_SS + M_SS + N_SS);

			if (IsLogginActive())
				WriteToLog(1, F_SS, G_SS, H_SS, M_SS, N_SS, result);

			return result;
		}
        #endregion Individual Parts
	}
}
