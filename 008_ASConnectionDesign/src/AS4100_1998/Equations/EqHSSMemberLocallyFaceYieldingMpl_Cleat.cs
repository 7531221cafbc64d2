/*
 * Returns the unfactored plastic moment of the member as modulus times yield stress. With S = 50
 * 000 mm^3 and f_y = 350 MPa it is 17.5 kNm; no resistance factor is applied here.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Plastic moment of the member: S f_y.
    /// </summary>
    public class EqHSSMemberLocallyFaceYieldingMpl_Cleat : EqEquation
    {
        public static double Calc(double S, double f_y)
        {
            double result = S * f_y;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9, chord stress", "HSSMemberLocallyFaceYieldingMpl_Cleat", "S * f_y", result, new string[] { "S", "f_y" }, S, f_y);
            return result;
        }
    }
}
