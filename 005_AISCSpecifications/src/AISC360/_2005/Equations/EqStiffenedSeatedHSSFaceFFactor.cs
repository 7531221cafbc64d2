/*
 * Evaluates the reciprocal 1 / (B_HSS - 0.2 * L_SS), optionally times a multiplier, and writes the
 * inputs and result to the equation log when logging is active. Both overloads repeat the formula
 * inline, and the shorter one logs a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;

// !!Summary!!
// AISC HSS Manual Eq. 4-21c
// !!End!!
namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedHSSFaceFFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B_HSS, double L_SS, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, B_HSS = {8}, L_SS = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedHSSFaceFFactor", Convert.ToString(TimesFactor), Convert.ToString(B_HSS), Convert.ToString(L_SS), Convert.ToString(Result) }, "");
        }


        public static double Calc( double TimesFactor, double B_HSS, double L_SS)
        {
            // Example: B_HSS = 10 and L_SS = 12 give 10 - 2.4 = 7.6 and 1 / 7.6 ≈ 0.1316. When
            // B_HSS equals 0.2 * L_SS, the double division yields infinity rather than throwing.
            var result = TimesFactor * (1 / (B_HSS - 0.2 * L_SS));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_HSS, L_SS, result);
            }
            return result;
        }

        public static double Calc(double B_HSS, double L_SS)
        {
            var result = 1 / (B_HSS - 0.2 * L_SS);
            if (IsLogginActive())
            {
                WriteToLog(1, B_HSS, L_SS, result);
            }
            return result;
        }
    }
}
