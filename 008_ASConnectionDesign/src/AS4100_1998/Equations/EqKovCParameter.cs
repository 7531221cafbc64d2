using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// C = sin(theta_1) sin(theta_2) / sin(theta_1 + theta_2), the factor that turns the overlap into an eccentricity.
    /// </summary>
    public class EqKovCParameter : EqEquation
    {
        public static double Calc(double theta_1, double theta_2)
        {
            double result = MathEx.SinDeg(theta_1) * MathEx.SinDeg(theta_2) / MathEx.SinDeg(theta_1 + theta_2);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 3", "KovCParameter", "SinDeg(theta_1) * SinDeg(theta_2) / SinDeg(theta_1 + theta_2)", result, new string[] { "theta_1", "theta_2" }, theta_1, theta_2);
            return result;
        }
    }
}
