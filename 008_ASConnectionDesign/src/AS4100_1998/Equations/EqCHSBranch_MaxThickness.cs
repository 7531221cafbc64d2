using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The branch wall may not be thicker than the chord wall.
    /// </summary>
    public class EqCHSBranch_MaxThickness : EqEquation
    {
        public static double Calc(double t_0)
        {
            double result = t_0;
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.5.3 Eqn 7.4(38)", "CHSBranch_MaxThickness", "t_0", result, new string[] { "t_0" }, t_0);
            return result;
        }
    }
}
