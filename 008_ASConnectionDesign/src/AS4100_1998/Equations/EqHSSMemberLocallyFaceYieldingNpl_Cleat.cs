/*
 * Returns the unfactored squash load as gross area times yield stress. With A_g = 1500 mm^2 and
 * f_y = 350 MPa it is 525 kN; no resistance factor is applied here.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Squash load of the member: A_g f_y.
    /// </summary>
    public class EqHSSMemberLocallyFaceYieldingNpl_Cleat : EqEquation
    {
        public static double Calc(double A_g, double f_y)
        {
            double result = A_g * f_y;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9, chord stress", "HSSMemberLocallyFaceYieldingNpl_Cleat", "A_g * f_y", result, new string[] { "A_g", "f_y" }, A_g, f_y);
            return result;
        }
    }
}
