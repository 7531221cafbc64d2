using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Equivalent moment: M_x plus the horizontal axial load times its lever arm.
    /// </summary>
    public class EqEquivalentMoment : EqEquation
    {
        public static double Calc(double M_x, double M_xaxial)
        {
            double result = M_x + M_xaxial;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, base plates", "EquivalentMoment", "M_x + M_xaxial", result, new string[] { "M_x", "M_xaxial" }, M_x, M_xaxial);
            return result;
        }
    }
}
