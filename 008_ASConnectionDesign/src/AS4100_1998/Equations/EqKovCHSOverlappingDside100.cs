using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Length of the overlapping branch side on the overlapped branch at 100 % overlap: d_1 / sin(theta_1 + theta_2).
    /// </summary>
    public class EqKovCHSOverlappingDside100 : EqEquation
    {
        public static double Calc(double d_1, double theta_1, double theta_2)
        {
            double result = d_1 / MathEx.SinDeg(theta_1 + theta_2);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.3", "KovCHSOverlappingDside100", "d_1 / SinDeg(theta_1 + theta_2)", result, new string[] { "d_1", "theta_1", "theta_2" }, d_1, theta_1, theta_2);
            return result;
        }
    }
}
