/*
 * Computes a φ_b-factored value from a bolt term and a plate term, multiplies it by d − t,
 * optionally scales it by TimesFactor, and logs all inputs when logging is active. The bolt term
 * 4·n_t·(N_tf·a_p + π·d_f³·f_yb/32)·d_prima repeats the EqEPSpliceM4sMb expression inline instead
 * of calling it, so editing one leaves the other unchanged. The plate term is w_eq·(d_prima +
 * 2·(e_1prima + a_p))·t_p²·f_pl. The sum of the two terms is divided by 4·(a_p +
 * e_1prima)·d_prima.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEndPlateSpliceMoment2SideBoltsAxialTension : EqEquation
    {
        /// <summary>
        /// All thirteen parameters are doubles, so swapped arguments still compile. The order here
        /// matches both the unscaled overload and WriteToLog.
        /// </summary>
        public static double Calc(double TimesFactor, double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t)
        {
            // Example: φ_b = 1 and N_tf = d_f = 0, so the bolt term is 0. With w_eq = 1, d_prima =
            // 2, e_1prima = 1, a_p = 1, t_p = 1, f_pl = 1 the result is 6/16 = 0.375, and
            // multiplying by d − t = 8 gives 3. A d_prima of 0, or a_p equal to −e_1prima, makes
            // the denominator zero and yields infinity or NaN.
            double result = TimesFactor * (phi_b * (((4 * n_t * (N_tf * a_p + Math.PI * Math.Pow(d_f, 3) * f_yb / 32) * d_prima) + (w_eq * (d_prima + 2 * (e_1prima + a_p)) * Math.Pow(t_p, 2) * f_pl)) / (4 * (a_p + e_1prima) * d_prima)) * (d - t));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_b, n_t, N_tf, a_p, d_f, f_yb, d_prima, w_eq, e_1prima, t_p, f_pl, d, t, result);
            return result;
        }
        public static double Calc(double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t)
        {
            double result = phi_b * (((4 * n_t * (N_tf * a_p + Math.PI * Math.Pow(d_f, 3) * f_yb / 32) * d_prima) + (w_eq * (d_prima + 2 * (e_1prima + a_p)) * Math.Pow(t_p, 2) * f_pl)) / (4 * (a_p + e_1prima) * d_prima)) * (d - t);
            if (IsLogginActive())
                WriteToLog(1, phi_b, n_t, N_tf, a_p, d_f, f_yb, d_prima, w_eq, e_1prima, t_p, f_pl, d, t, result);
            return result;
        }

        private static void WriteToLog(double TimesFactor, double phi_b, double n_t, double N_tf, double a_p, double d_f, double f_yb, double d_prima, double w_eq, double e_1prima, double t_p, double f_pl, double d, double t, double Result)
        {
            // {21} is the result. Slots 0 to 5 hold the styles and slot 6 holds the class name.
            AddEquationToLog("{6}: TimesFactor = {7}, phi_b = {8}, n_t = {9}, N_tf = {10}, a_p = {11}, d_f = {12}, f_yb = {13}, d_prima = {14}, w_eq = {15}, e_1prima = {16}, t_p = {17}, f_pl = {18}, d = {19}, t = {20}, Result = {21}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEndPlateSpliceMoment2SideBoltsAxialTension", Convert.ToString(TimesFactor), Convert.ToString(phi_b), Convert.ToString(n_t), Convert.ToString(N_tf), Convert.ToString(a_p), Convert.ToString(d_f), Convert.ToString(f_yb), Convert.ToString(d_prima), Convert.ToString(w_eq), Convert.ToString(e_1prima), Convert.ToString(t_p), Convert.ToString(f_pl), Convert.ToString(d), Convert.ToString(t), Convert.ToString(Result) }, "");
        }
    }
}
