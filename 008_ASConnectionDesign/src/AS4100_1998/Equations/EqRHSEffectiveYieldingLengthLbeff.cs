using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective branch perimeter of a T, Y or X joint: 2 d_1 + 2 b_e - 4 t_1.
    /// </summary>
    public class EqRHSEffectiveYieldingLengthLbeff : EqEquation
    {
        public static double Calc(double d_1, double b_e, double t_1)
        {
            double result = 2.0 * d_1 + 2.0 * b_e - 4.0 * t_1;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSEffectiveYieldingLengthLbeff", "2.0 * d_1 + 2.0 * b_e - 4.0 * t_1", result, new string[] { "d_1", "b_e", "t_1" }, d_1, b_e, t_1);
            return result;
        }
    }
}
