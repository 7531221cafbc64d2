/*
 * Evaluates 1 + 0.661 * (B_HSS / L_SS), optionally times a multiplier, and logs the inputs and
 * result when equation logging is active. The two overloads hold the same formula, and the one
 * without a multiplier logs it as 1, so both produce the same log layout.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;

// !!Summary!!
// AISC HSS Manual Eq. 4-21d
// !!End!!
namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedHSSFaceGFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B_HSS, double L_SS, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, B_HSS = {8}, L_SS = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedHSSFaceGFactor", Convert.ToString(TimesFactor), Convert.ToString(B_HSS), Convert.ToString(L_SS), Convert.ToString(Result) }, "");
        }

        public static double Calc( double TimesFactor, double B_HSS, double L_SS)
        {
            // Example: B_HSS = 10 and L_SS = 12 give 1 + 0.661 * 0.8333 ≈ 1.551. An L_SS of 0
            // gives an infinite double, not an exception.
            var result = TimesFactor * (1 + 0.661 * (B_HSS / L_SS));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_HSS, L_SS, result);
            }
            return result;
        }

        public static double Calc(double B_HSS, double L_SS)
        {
            var result = 1 + 0.661 * (B_HSS / L_SS);
            if (IsLogginActive())
            {
                WriteToLog(1, B_HSS, L_SS, result);
            }
            return result;
        }
    }
}
