/*
 * Computes the axial tension expression given in the class summary, optionally scaled by
 * TimesFactor, and writes the inputs and result to the equation log when logging is active. Unlike
 * EqEndPlateSpliceMoment2SideBoltsAxialTension, it takes a single strength N_ty, and it adds e_2
 * to both the numerator and the denominator.
 */
using System;
namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// N = φ_b * N_ty*(2*d'+4*( e'₁ + e₂))/(d' + e'₁ + e₂) * d', AISC Design guide 24 Sec 4.11.3
    /// </summary>
    public class EqEndPlateSpliceMoment4SideBoltsAxialTension : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi_b, double N_ty, double d_prima, double e_1prima, double e_2, double Result)
        {
            AddEquationToLog("{6}: TimesFactor = {7}, phi_b = {8}, N_ty = {9}, d_prima = {10}, e_1prima = {11}, e_2 = {12}, Result = {13}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "EqEndPlateSpliceMoment4SideBoltsAxialTension", Convert.ToString(TimesFactor), Convert.ToString(phi_b), Convert.ToString(N_ty), Convert.ToString(d_prima), Convert.ToString(e_1prima), Convert.ToString(e_2), Convert.ToString(Result) }, "");
        }

        public static double Calc(double TimesFactor, double phi_b, double N_ty, double d_prima, double e_1prima, double e_2)
        {
            // Example: φ_b = 1, N_ty = 10, d_prima = 2, e_1prima = 1, e_2 = 1 gives 10·12/4·2 =
            // 60. For a positive d_prima and non-negative offsets, the ratio is at least 2 and
            // below 4, so the result lies within that range of multiples of φ_b·N_ty·d_prima.
            double Result = TimesFactor * (phi_b * (N_ty * (2 * d_prima + 4 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima);
            if (IsLogginActive())
            {
                // The log call runs after the result is computed, so the logged Result matches the
                // returned value including TimesFactor.
                WriteToLog(TimesFactor, phi_b, N_ty, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        }

        public static double Calc(double phi_b, double N_ty, double d_prima, double e_1prima, double e_2)
        {
            double Result = phi_b * (N_ty * (2 * d_prima + 4 * (e_1prima + e_2)) / (d_prima + e_1prima + e_2)) * d_prima;
            if (IsLogginActive())
            {
                // 1.0 is logged as the factor so that unscaled calls show the same fields as
                // scaled ones.
                WriteToLog(1.0, phi_b, N_ty, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        }
    }
}
