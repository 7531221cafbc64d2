/*
 * Sums the axial and bending utilisation ratios of an RHS branch into one interaction value, and
 * logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch axial and bending interaction of an RHS joint: N/N_m + M/M_m.
    /// </summary>
    public class EqRHSCombAxialMomentInteraction : EqEquation
    {
        public static double Calc(double N_xm, double N_m, double M_xm, double M_m)
        {
            // Signs are kept, so opposite-signed actions can offset each other. Example: N_xm 200
            // of N_m 400 and M_xm 30 of M_m 100 give 0.5 + 0.3 = 0.8.
            double result = N_xm / N_m + M_xm / M_m;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 Sec. 3.3", "RHSCombAxialMomentInteraction", "N_xm / N_m + M_xm / M_m", result, new string[] { "N_xm", "N_m", "M_xm", "M_m" }, N_xm, N_m, M_xm, M_m);
            return result;
        }
    }
}
