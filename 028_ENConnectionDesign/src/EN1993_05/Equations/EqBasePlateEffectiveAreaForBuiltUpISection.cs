namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Effective bearing area of a built-up I column: overlapping or separate T-stubs (EN 1993-1-8 Cl. 6.2.5, Fig. 6.4)
    /// </summary>
    public class EqBasePlateEffectiveAreaForBuiltUpISection : EqEquation
    {
        public static bool Condition(double c, double h, double t_f1, double t_f2)
        {
            bool Result = c >= (h - (t_f1 + t_f2)) / 2.0 - MathEx.ZERO;
            return Result;
        }

        public static double CalcTrue(double c, double h, double b)
        {
            // This is (h + 2c)(b + 2c) multiplied out; for example h = 300, b = 200 and c = 140
            // give 580 * 480 = 278400 mm2.
            double Result = 4.0 * Math.Pow(c, 2.0) + 2.0 * (h + b) * c + h * b;
            if (IsLogginActive())
                AddEquationToLog("A_eff = 4.0 * Pow(c, 2.0) + 2.0 * (h + b) * c + h * b; c = {0}, h = {1}, b = {2}; A_eff = {3}", c.ToSmartString(), h.ToSmartString(), b.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.5, Fig. 6.4", EQuationPriority.Low);
            return Result;
        }

        public static double CalcFalse(double c, double P_col, double A_col)
        {
            // This is the section area, plus a strip of width c along the perimeter, plus four c
            // by c corners. For example c = 40, P_col = 1200 and A_col = 10000 give 6400 + 48000 +
            // 10000 = 64400.
            double Result = 4.0 * Math.Pow(c, 2.0) + P_col * c + A_col;
            if (IsLogginActive())
                AddEquationToLog("A_eff = 4.0 * Pow(c, 2.0) + P_col * c + A_col; c = {0}, P_col = {1}, A_col = {2}; A_eff = {3}", c.ToSmartString(), P_col.ToSmartString(), A_col.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 6.2.5, Fig. 6.4", EQuationPriority.Low);
            return Result;
        }
    }
}
