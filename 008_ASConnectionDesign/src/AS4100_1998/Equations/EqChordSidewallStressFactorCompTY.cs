using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Side wall stress of a T or Y joint with the branch in compression: alpha_c f_y0.
    /// </summary>
    public class EqChordSidewallStressFactorCompTY : EqEquation
    {
        public static double Calc(double alpha_c, double phi_m, double f_y0)
        {
            double result = alpha_c * (phi_m * f_y0);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "ChordSidewallStressFactorCompTY", "alpha_c * (phi_m * f_y0)", result, new string[] { "alpha_c", "phi_m", "f_y0" }, alpha_c, phi_m, f_y0);
            return result;
        }
    }
}
