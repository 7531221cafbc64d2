using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Lever arm of the shear key: the grout thickness plus half the embedded depth.
    /// </summary>
    public class EqShearKeyBendingArm : EqEquation
    {
        public static double Calc(double t_g, double d_k)
        {
            double result = t_g + (d_k - t_g) / 2.0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, base plates", "ShearKeyBendingArm", "t_g + (d_k - t_g) / 2.0", result, new string[] { "t_g", "d_k" }, t_g, d_k);
            return result;
        }
    }
}
