using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Plate width (projected on the face) to member face width ratio.
    /// </summary>
    public class EqHSSMemberLocallyFaceYieldingEta : EqEquation
    {
        public static double Calc(double b_i, double b)
        {
            double result = b_i / b;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9, plate to RHS", "HSSMemberLocallyFaceYieldingEta", "b_i / b", result, new string[] { "b_i", "b" }, b_i, b);
            return result;
        }
    }
}
