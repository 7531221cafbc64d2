/*
 * Computes (b_plate/d_prima + (A + B + C)/(2·q·c_dist + e_1prima·b)/d_prima)·(d − t)·m_p,
 * optionally scaled by TimesFactor. Here A = v·b_plate/b·(b² + 4q²), B = √(r_af² + 4v²q²)·d_34 and
 * C = 4·u·q·v. The same square root appears in EqEndPlateSpliceMoment2Sided34. The inputs and
 * result are logged only when logging is active, but the value is returned either way.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEndPlateSpliceMoment2SideMyl : EqEquation
    {
        public static double Calc(double TimesFactor, double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p)
        {
            // v·b_plate/b is evaluated before it is multiplied by (b² + 4q²). The bracketed sum is
            // divided first by (2·q·c_dist + e_1prima·b) and then by d_prima. Example: b_plate =
            // 2, d_prima = 1, v = 1, b = 2, q = 1, r_af = 0, d_34 = 0, u = 0, c_dist = 1, e_1prima
            // = 1, d = 3, t = 1, m_p = 1 gives (2 + 8/4)·2·1 = 8.
            double result = TimesFactor * (((b_plate / d_prima) + ((v * b_plate / b * (Math.Pow(b, 2) + 4 * Math.Pow(q, 2))) + (Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(v, 2) * Math.Pow(q, 2)) * d_34) + 4 * u * q * v) / (2 * q * c_dist + e_1prima * b) / d_prima) * (d - t) * m_p);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_plate, d_prima, v, b, q, r_af, d_34, u, c_dist, e_1prima, d, t, m_p, result);
            return result;
        }
        public static double Calc(double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p)
        {
            // No input is checked. A zero b, a zero d_prima, or a zero 2·q·c_dist + e_1prima·b
            // gives an infinite or NaN result.
            double result = ((b_plate / d_prima) + ((v * b_plate / b * (Math.Pow(b, 2) + 4 * Math.Pow(q, 2))) + (Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(v, 2) * Math.Pow(q, 2)) * d_34) + 4 * u * q * v) / (2 * q * c_dist + e_1prima * b) / d_prima) * (d - t) * m_p;
            if (IsLogginActive())
                WriteToLog(1, b_plate, d_prima, v, b, q, r_af, d_34, u, c_dist, e_1prima, d, t, m_p, result);
            return result;
        }

        private static void WriteToLog(double TimesFactor, double b_plate, double d_prima, double v, double b, double q, double r_af, double d_34, double u, double c_dist, double e_1prima, double d, double t, double m_p, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, b_plate = {8}, d_prima = {9}, v = {10}, b = {11}, q = {12}, r_af = {13}, d_34 = {14}, u = {15}, c_dist = {16}, e_1prima = {17}, d = {18}, t = {19}, m_p = {20}, Result = {21}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEndPlateSpliceMoment2SideMyl", Convert.ToString(TimesFactor), Convert.ToString(b_plate), Convert.ToString(d_prima), Convert.ToString(v), Convert.ToString(b), Convert.ToString(q), Convert.ToString(r_af), Convert.ToString(d_34), Convert.ToString(u), Convert.ToString(c_dist), Convert.ToString(e_1prima), Convert.ToString(d), Convert.ToString(t), Convert.ToString(m_p), Convert.ToString(Result) }, "");
        }
    }
}
