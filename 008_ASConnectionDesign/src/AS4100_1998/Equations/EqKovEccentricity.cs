using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Eccentricity of an overlapped joint: e = (A + B - q) C - D, with A and B the half projected
    /// branch depths, D the half chord depth and q the overlap of the branch toes.
    /// </summary>
    public class EqKovEccentricity : EqEquation
    {
        public static double Calc(double C, double A, double B, double q, double D)
        {
            double result = (A + B - q) * C - D;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 3", "KovEccentricity", "(A + B - q) * C - D", result, new string[] { "C", "A", "B", "q", "D" }, C, A, B, q, D);
            return result;
        }
    }
}
