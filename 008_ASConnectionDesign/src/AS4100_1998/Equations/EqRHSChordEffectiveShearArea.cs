using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord shear area of a T, Y or X joint: 2 d_0 t_0.
    /// </summary>
    public class EqRHSChordEffectiveShearArea : EqEquation
    {
        public static double Calc(double d_0, double t_0)
        {
            double result = 2.0 * d_0 * t_0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordEffectiveShearArea", "2.0 * d_0 * t_0", result, new string[] { "d_0", "t_0" }, d_0, t_0);
            return result;
        }
    }
}
