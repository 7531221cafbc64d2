/*
 * Combines bolt force components into one resultant. F_xa and F_zm are summed as one component,
 * F_xn and F_xm as the other, and the magnitude is the square root of the sum of their squares.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Resultant shear on the most loaded web splice bolt (Web splice bolt forces)
    /// </summary>
    public class EqWebSpliceResultantUnitaryBoltShear : EqEquation
    {
        /// <summary>
        /// For example, 3 + 1 and 2 + 1 give components 4 and 3 and a resultant of 5. There is no
        /// factored overload.
        /// </summary>
        public static double Calc(double F_xa, double F_zm, double F_xn, double F_xm)
        {
            double Result = Math.Sqrt(Math.Pow(F_xa + F_zm, 2.0) + Math.Pow(F_xn + F_xm, 2.0));
            if (IsLogginActive())
                AddEquationToLog("F_v = Sqrt(Pow(F_xa + F_zm, 2.0) + Pow(F_xn + F_xm, 2.0)); F_xa = {0}, F_zm = {1}, F_xn = {2}, F_xm = {3}; F_v = {4}", F_xa.ToSmartString(), F_zm.ToSmartString(), F_xn.ToSmartString(), F_xm.ToSmartString(), Result.ToSmartString(), "Web splice bolt forces", EQuationPriority.Low);
            return Result;
        }
    }
}
