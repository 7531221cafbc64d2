/*
 * Computes the lateral torsional buckling slenderness of a long fin plate from its lever arm,
 * depth and thickness, and logs the substitution when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Slenderness of a long fin plate for lateral torsional buckling (SCI P358)
    /// </summary>
    public class EqDesignFinPlateLTBSlenderness : EqEquation
    {
        public static double Calc(double z_p, double h_p, double t_p)
        {
            // For example, z_p = 70, h_p = 300 and t_p = 10 give Sqrt(21000 / 150) = 11.83, and
            // multiplying by 2.8 / 86.8 gives about 0.382. A t_p of zero makes the ratio, and so
            // the result, infinite.
            double Result = 2.8 / 86.8 * Math.Sqrt(z_p * h_p / (1.5 * Math.Pow(t_p, 2.0)));
            if (IsLogginActive())
                AddEquationToLog("lambda_LT = 2.8 / 86.8 * Sqrt(z_p * h_p / (1.5 * Pow(t_p, 2.0))); z_p = {0}, h_p = {1}, t_p = {2}; lambda_LT = {3}", z_p.ToSmartString(), h_p.ToSmartString(), t_p.ToSmartString(), Result.ToSmartString(), "SCI P358", EQuationPriority.Low);
            return Result;
        }
    }
}
