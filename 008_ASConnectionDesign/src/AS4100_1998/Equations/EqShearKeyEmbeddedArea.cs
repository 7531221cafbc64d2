/*
 * Returns the embedded key area: the depth d_k less t_g, times the width b_k. The value is logged
 * when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Embedded bearing area of the shear key: (d_k - t_g) b_k.
    /// </summary>
    public class EqShearKeyEmbeddedArea : EqEquation
    {
        public static double Calc(double d_k, double t_g, double b_k)
        {
            // d_k = 150, t_g = 50 and b_k = 100 give 10000. A t_g of d_k or more yields a zero or
            // negative area, which is returned as is.
            double result = (d_k - t_g) * b_k;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, base plates", "ShearKeyEmbeddedArea", "(d_k - t_g) * b_k", result, new string[] { "d_k", "t_g", "b_k" }, d_k, t_g, b_k);
            return result;
        }
    }
}
