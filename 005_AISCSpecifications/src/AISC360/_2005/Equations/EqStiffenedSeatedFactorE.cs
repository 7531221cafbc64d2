/*
 * Computes (T / (2·L_SS)) times (T − B_SS), optionally scaled, and logs the inputs and result when
 * logging is active; the overload without a factor forwards to the scaled one with 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedFactorE : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double T, double L_SS, double B_SS, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, T = {8}, L_SS = {9}, B_SS = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedFactorE", Convert.ToString(TimesFactor), Convert.ToString(T), Convert.ToString(L_SS), Convert.ToString(B_SS), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double T, double L_SS, double B_SS)
        {
            // Example: T 6, L_SS 4, B_SS 2 gives 0.75·4 = 3; a B_SS above T gives a negative
            // value, and an L_SS of zero is not guarded and gives infinity or NaN.
            double res = TimesFactor * ((T / (2 * L_SS)) * (T - B_SS));

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, T, L_SS, B_SS, res);
            }
            return res;
        }
        public static double Calc(double T, double L_SS, double B_SS)
        {
            return Calc(1, T, L_SS, B_SS);
        }
    }
}
