using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Smallest eccentricity ratio for which the chord moment may be ignored: -0.55.
    /// </summary>
    public class EqK_JointMinEccentricityRatio : EqEquation
    {
        public static double Calc()
        {
            double result = -0.55;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 3", "K_JointMinEccentricityRatio", "-0.55", result, new string[0]);
            return result;
        }
    }
}
