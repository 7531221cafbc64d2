/*
 * Gives the effective bearing area under a circular hollow column, with Condition choosing the
 * formula, MathEx.ZERO acting as a tolerance on its limit. When the inward projection c covers the
 * inner radius, CalcTrue uses the whole disc of diameter d + 2c. Otherwise CalcFalse uses an
 * annulus of width t + 2c on the mean diameter d - t.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Effective bearing area of a circular hollow column: full circle or annulus of width t + 2c (EN 1993-1-8 Cl. 6.2.5)
    /// </summary>
    public class EqBasePlateEffectiveAreaForCircularSection : EqEquation
    {
        public static bool Condition(double c, double d, double t)
        {
            // For d = 200 and t = 10 the limit is 90. So c = 95 selects the full disc of about
            // 119459 mm2, while c = 50 gives the annulus of about 65659 mm2.
            bool Result = c >= (d - 2.0 * t) / 2.0 - MathEx.ZERO;
            return Result;
        }

        public static double CalcTrue(double d, double c)
        {
            double Result = 0.25 * Math.PI * Math.Pow(d + 2.0 * c, 2.0);
            if (IsLogginActive())
                AddEquationToLog("A_eff = 0.25 * PI * Pow(d + 2.0 * c, 2.0); d = {0}, c = {1}; A_eff = {2}", d.ToSmartString(), c.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.5", EQuationPriority.Low);
            return Result;
        }

        public static double CalcFalse(double d, double t, double c)
        {
            double Result = Math.PI * (d - t) * (t + 2.0 * c);
            if (IsLogginActive())
                AddEquationToLog("A_eff = PI * (d - t) * (t + 2.0 * c); d = {0}, t = {1}, c = {2}; A_eff = {3}", d.ToSmartString(), t.ToSmartString(), c.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.5", EQuationPriority.Low);
            return Result;
        }
    }
}
