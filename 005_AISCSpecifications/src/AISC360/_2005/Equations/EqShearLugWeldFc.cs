/*
 * Divides M_lgu by the product s_lug times b_lug, optionally scaling it, and logs the inputs and
 * result when logging is active. The overload without a factor repeats the division and records a
 * factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqShearLugWeldFc : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_lgu, double s_lug, double b_lug, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, M_lgu = {8}, s_lug = {9}, b_lug = {10}, Result = {11}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqShearLugWeldFc", Convert.ToString(TimesFactor), Convert.ToString(M_lgu), Convert.ToString(s_lug), Convert.ToString(b_lug), Convert.ToString(Result) }, "");
        }
        public static double Calc(double TimesFactor, double M_lgu, double s_lug, double b_lug)
        {
            // Example: M_lgu 100, s_lug 2, b_lug 5 gives 100/10 = 10; a zero s_lug or b_lug is not
            // guarded and yields infinity or NaN in double arithmetic.
            double Result = TimesFactor * (M_lgu / (s_lug * b_lug));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_lgu, s_lug, b_lug, Result);
            }

            return Result;
        }

        public static double Calc(double M_lgu, double s_lug, double b_lug)
        {
            double Result = M_lgu / (s_lug * b_lug);
            if (IsLogginActive())
            {
                WriteToLog(1, M_lgu, s_lug, b_lug, Result);
            }

            return Result;
        }
    }
}
