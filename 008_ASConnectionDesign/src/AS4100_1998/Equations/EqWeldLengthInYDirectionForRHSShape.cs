using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld length along Y for an RHS: the two sides of depth d_c.
    /// </summary>
    public class EqWeldLengthInYDirectionForRHSShape : EqEquation
    {
        public static double Calc(double d_c)
        {
            double result = 2.0 * d_c;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG7 Sec. 9.3", "WeldLengthInYDirectionForRHSShape", "2.0 * d_c", result, new string[] { "d_c" }, d_c);
            return result;
        }
    }
}
