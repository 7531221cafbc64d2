using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Reaction the web bears over the smallest bearing length 2 k_3, with no bending of the seat leg:
    /// k_1 (2 k_3 + k_4).
    /// </summary>
    public class EqSCAngleCapacityK5 : EqEquation
    {
        public static double Calc(double k_1, double k_4, double k_3)
        {
            double result = k_1 * (2.0 * k_3 + k_4);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, seated connections", "SCAngleCapacityK5", "k_1 * (2.0 * k_3 + k_4)", result, new string[] { "k_1", "k_4", "k_3" }, k_1, k_4, k_3);
            return result;
        }
    }
}
