/*
 * Computes (4·M_yl/((d − t)·t_p²·f_pl) + n_t·d_h/e_1prima)·d_prima·e_1prima/(2·(d_prima +
 * e_1prima)), optionally scaled by TimesFactor, and logs the inputs and result when logging is
 * active. The second factor is half the product of d_prima and e_1prima divided by their sum.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEndPlateSpliceMoment2SideWeq : EqEquation
    {
        public static double Calc(double TimesFactor, double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima)
        {
            // Example: M_yl = 8, d = 3, t = 1, t_p = 1, f_pl = 4, n_t = 2, d_h = 1, e_1prima = 2,
            // d_prima = 2 gives (4 + 1)·0.5 = 2.5. A d equal to t, or a zero t_p or f_pl, divides
            // by zero and yields infinity or NaN.
            double result = TimesFactor * (((4 * M_yl / ((d - t) * Math.Pow(t_p, 2) * f_pl) + (n_t * d_h / e_1prima)) * (d_prima * e_1prima / (2 * (d_prima + e_1prima)))));
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, result);
            return result;
        }
        public static double Calc(double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima)
        {
            double result = ((4 * M_yl / ((d - t) * Math.Pow(t_p, 2) * f_pl) + (n_t * d_h / e_1prima)) * (d_prima * e_1prima / (2 * (d_prima + e_1prima))));
            if (IsLogginActive())
                WriteToLog(1, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, result);
            return result;
        }

        /// <summary>
        /// Values are logged in parameter order, with {17} holding the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, M_yl = {8}, d = {9}, t = {10}, t_p = {11}, f_pl = {12}, n_t = {13}, d_h = {14}, e_1prima = {15}, d_prima = {16}, Result = {17}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEndPlateSpliceMoment2SideWeq", Convert.ToString(TimesFactor), Convert.ToString(M_yl), Convert.ToString(d), Convert.ToString(t), Convert.ToString(t_p), Convert.ToString(f_pl), Convert.ToString(n_t), Convert.ToString(d_h), Convert.ToString(e_1prima), Convert.ToString(d_prima), Convert.ToString(Result) }, "");
        }
    }
}
