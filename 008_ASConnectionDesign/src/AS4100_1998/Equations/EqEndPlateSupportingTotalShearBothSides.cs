using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear on the supporting web over the deeper bolt group when end plates frame in on both sides:
    /// V_1 plus the part of V_2 over the n_p1 rows of side 1.
    /// </summary>
    public class EqEndPlateSupportingTotalShearBothSides : EqEquation
    {
        public static double Calc(double V_1, double n_p1, double V_2, double n_p2)
        {
            double result = V_1 + V_2 * n_p1 / n_p2;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, double-sided end plates", "EndPlateSupportingTotalShearBothSides", "V_1 + V_2 * n_p1 / n_p2", result, new string[] { "V_1", "n_p1", "V_2", "n_p2" }, V_1, n_p1, V_2, n_p2);
            return result;
        }
    }
}
