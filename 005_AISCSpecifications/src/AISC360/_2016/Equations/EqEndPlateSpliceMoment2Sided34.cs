/*
 * Computes e_2·((2·q·v − r_af)/(q·v·r_af))·√(r_af² + 4·q²·v²) − 2·d_h, optionally scaled by
 * TimesFactor, and logs the inputs and result when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEndPlateSpliceMoment2Sided34 : EqEquation
    {
        public static double Calc(double TimesFactor, double e_2, double q, double v, double r_af, double d_h)
        {
            // Because TimesFactor wraps the whole expression, the −2·d_h term is scaled too.
            // Example: e_2 = 2, q = 1, v = 1, r_af = 1, d_h = 1 gives 2·1·√5 − 2 ≈ 2.472. When
            // r_af equals 2·q·v the first term vanishes and the result is −2·d_h. A zero q, v or
            // r_af divides by zero.
            double result = TimesFactor * ((e_2 * ((2 * q * v - r_af) / (q * v * r_af) * Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(q, 2) * Math.Pow(v, 2))) - 2 * d_h));
            if (IsLogginActive())
                WriteToLog(TimesFactor, e_2, q, v, r_af, d_h, result);
            return result;
        }
        public static double Calc(double e_2, double q, double v, double r_af, double d_h)
        {
            double result = ((e_2 * ((2 * q * v - r_af) / (q * v * r_af) * Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(q, 2) * Math.Pow(v, 2))) - 2 * d_h));
            if (IsLogginActive())
                WriteToLog(1, e_2, q, v, r_af, d_h, result);
            return result;
        }

        private static void WriteToLog(double TimesFactor, double e_2, double q, double v, double r_af, double d_h, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, e_2 = {8}, q = {9}, v = {10}, r_af = {11}, d_h = {12}, Result = {13}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEndPlateSpliceMoment2Sided34", Convert.ToString(TimesFactor), Convert.ToString(e_2), Convert.ToString(q), Convert.ToString(v), Convert.ToString(r_af), Convert.ToString(d_h), Convert.ToString(Result) }, "");
        }
    }
}
