using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Centroid of a C-shaped weld group from its web line: 2 b (b/2) / L_w = b^2/L_w.
    /// </summary>
    public class EqWCPWeldGroupCentroidXw : EqEquation
    {
        public static double Calc(double b_ww, double L_w)
        {
            double result = b_ww * b_ww / L_w;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, weld groups", "WCPWeldGroupCentroidXw", "b_ww * b_ww / L_w", result, new string[] { "b_ww", "L_w" }, b_ww, L_w);
            return result;
        }
    }
}
