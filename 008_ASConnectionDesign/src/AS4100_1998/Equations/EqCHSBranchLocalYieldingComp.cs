/*
 * Returns the branch yield capacity in compression as phi times the section capacity N_s and logs
 * both inputs; phi = 0.9 and N_s = 1000 kN give 900 kN.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch yielding in compression: phi N_s.
    /// </summary>
    public class EqCHSBranchLocalYieldingComp : EqEquation
    {
        public static double Calc(double phi, double N_s)
        {
            double result = phi * N_s;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 4", "CHSBranchLocalYieldingComp", "phi * N_s", result, new string[] { "phi", "N_s" }, phi, N_s);
            return result;
        }
    }
}
