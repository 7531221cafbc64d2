/*
 * Computes the square root of (T − B_SS)(3T + B_SS), optionally scaled, and logs it when logging
 * is active; the two-argument overload delegates with a factor of 1, so each call is logged once.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedFactorD : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double T, double B_SS, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, T = {8}, B_SS = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedFactorD", Convert.ToString(TimesFactor), Convert.ToString(T), Convert.ToString(B_SS), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double T, double B_SS)
        {
            // Example: T 6, B_SS 2 gives √(4·20) ≈ 8.94; if T is below B_SS while 3T + B_SS stays
            // positive, the product is negative and Math.Sqrt returns NaN.
            double res = TimesFactor * Math.Sqrt((T - B_SS) * (3.0 * T + B_SS));

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, T, B_SS, res);
            }
            return res;
        }
        public static double Calc(double T, double B_SS)
        {
            return Calc(1, T, B_SS);
        }
    }
}
