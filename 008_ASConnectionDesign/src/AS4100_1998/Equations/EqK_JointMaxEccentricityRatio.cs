using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest eccentricity ratio for which the chord moment may be ignored: 0.25.
    /// </summary>
    public class EqK_JointMaxEccentricityRatio : EqEquation
    {
        public static double Calc()
        {
            double result = 0.25;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 3", "K_JointMaxEccentricityRatio", "0.25", result, new string[0]);
            return result;
        }
    }
}
