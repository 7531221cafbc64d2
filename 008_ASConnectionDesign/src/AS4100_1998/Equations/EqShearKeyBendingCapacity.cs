using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear the key takes in bending: phi f_y b_k t_k^2/4 over the lever arm x.
    /// </summary>
    public class EqShearKeyBendingCapacity : EqEquation
    {
        public static double Calc(double phi, double b_k, double t_k, double f_yk, double x)
        {
            double result = phi * f_yk * b_k * t_k * t_k / 4.0 / x;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, base plates", "ShearKeyBendingCapacity", "phi * f_yk * b_k * t_k * t_k / 4.0 / x", result, new string[] { "phi", "b_k", "t_k", "f_yk", "x" }, phi, b_k, t_k, f_yk, x);
            return result;
        }
    }
}
