/*
 * Computes 4·L_SS + 3.464·T, optionally scaled, and logs the inputs and result when logging is
 * active; the unscaled overload forwards to the scaled one with a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedFactorG : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_SS, double T, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, L_SS = {8}, T = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedFactorG", Convert.ToString(TimesFactor), Convert.ToString(L_SS), Convert.ToString(T), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double L_SS, double T)
        {
            // The result is linear in both inputs: L_SS 4 and T 2 give 16 + 6.928 = 22.928.
            double res = TimesFactor * (4 * L_SS + 3.464 * T);

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, L_SS, T, res);
            }
            return res;
        }
        /// <summary>
        /// The argument order is L_SS then T, the reverse of the T-first order used by the sibling
        /// factor equations.
        /// </summary>
        public static double Calc(double L_SS, double T)
        {
            return Calc(1, L_SS, T);
        }
    }
}
