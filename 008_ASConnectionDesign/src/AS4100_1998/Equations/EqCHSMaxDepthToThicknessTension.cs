using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest diameter to thickness ratio of a branch in tension: 50.
    /// </summary>
    public class EqCHSMaxDepthToThicknessTension : EqEquation
    {
        public static double Calc()
        {
            double result = 50.0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.1", "CHSMaxDepthToThicknessTension", "50.0", result, new string[0]);
            return result;
        }
    }
}
