/*
 * Adds the axial stress N/A_1 to the bending stress M/Z_0 to give the plate stress at the chord
 * wall, then logs the terms when logging is active. Example: N = 1000, A_1 = 10, M = 500 and Z_0 =
 * 5 give 100 + 100 = 200.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Stress in the plate at the wall: N/A + M/Z.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesPunchingShearInteraction : EqEquation
    {
        public static double Calc(double N, double A_1, double M, double Z_0)
        {
            double result = N / A_1 + M / Z_0;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9, punching shear", "HSSMemberLocallyNetForcesPunchingShearInteraction", "N / A_1 + M / Z_0", result, new string[] { "N", "A_1", "M", "Z_0" }, N, A_1, M, Z_0);
            return result;
        }
    }
}
