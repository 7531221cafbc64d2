/*
 * Evaluates the square root of (B_HSS - 0.4 * L_SS) * (7 * B_HSS + 0.4 * L_SS), optionally times a
 * multiplier, and logs the inputs and result when logging is active. The overload without a
 * multiplier repeats the formula and logs a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using System;
using static System.Math;

// !!Summary!!
// HSS Manual Eq 4-21e
// !!End!!
namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqStiffenedSeatedHSSFaceHFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double B_HSS, double L_SS, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, B_HSS = {8}, L_SS = {9}, Result = {10}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqStiffenedSeatedHSSFaceHFactor", Convert.ToString(TimesFactor), Convert.ToString(B_HSS), Convert.ToString(L_SS), Convert.ToString(Result) }, "");
        }
        public static double Calc( double TimesFactor, double B_HSS, double L_SS)
        {
            // Example: B_HSS = 10 and L_SS = 12 give 5.2 * 74.8 = 388.96, whose root is about
            // 19.72. If B_HSS is below 0.4 * L_SS, the product is negative and Math.Sqrt returns
            // NaN.
            var result = TimesFactor * Math.Sqrt((B_HSS - 0.4 * L_SS) * (7 * B_HSS + 0.4 * L_SS));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_HSS, L_SS,result);
            }
            return result;
        }
        public static double Calc(double B_HSS, double L_SS)
        {
            var result =Math.Sqrt((B_HSS - 0.4 * L_SS) * (7 * B_HSS + 0.4 * L_SS));
            if (IsLogginActive())
            {
                WriteToLog(1, B_HSS, L_SS,result);
            }
            return result;
        }
    }
}
