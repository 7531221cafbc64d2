using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Part of the axial force the web carries: the web area d_p t_w over the section area.
    /// </summary>
    public class EqPortionOfAxialToWebSimplifiedMethod : EqEquation
    {
        public static double Calc(double d_p, double t_w, double A)
        {
            double result = d_p * t_w / A;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, simplified method", "PortionOfAxialToWebSimplifiedMethod", "d_p * t_w / A", result, new string[] { "d_p", "t_w", "A" }, d_p, t_w, A);
            return result;
        }
    }
}
