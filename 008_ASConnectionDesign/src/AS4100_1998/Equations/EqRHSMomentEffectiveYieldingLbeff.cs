using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Width of the branch flange that is not effective in bending: b_1 - b_e (d_1 and t_1 are logged only).
    /// </summary>
    public class EqRHSMomentEffectiveYieldingLbeff : EqEquation
    {
        public static double Calc(double b_e, double b_1, double d_1, double t_1)
        {
            double result = b_1 - b_e;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.3", "RHSMomentEffectiveYieldingLbeff", "b_1 - b_e", result, new string[] { "b_e", "b_1", "d_1", "t_1" }, b_e, b_1, d_1, t_1);
            return result;
        }
    }
}
