/*
 * Shares the moment M_w equally among N_wcp weld groups by division. The inputs and result are
 * logged when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Moment on one of the N_wcp weld groups.
    /// </summary>
    public class EqWCPWeldGroupActingMwz : EqEquation
    {
        public static double Calc(double M_w, double N_wcp)
        {
            // M_w = 40 and N_wcp = 4 give 10. An N_wcp of zero yields infinity or NaN.
            double result = M_w / N_wcp;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, weld groups", "WCPWeldGroupActingMwz", "M_w / N_wcp", result, new string[] { "M_w", "N_wcp" }, M_w, N_wcp);
            return result;
        }
    }
}
