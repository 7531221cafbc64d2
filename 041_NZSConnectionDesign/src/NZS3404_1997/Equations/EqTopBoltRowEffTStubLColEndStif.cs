/*
 * Gives the effective T-stub length for the top bolt row at a stiffened column end. The larger of
 * l_ec and l_es competes with l_er, l_en, l_ep and a_e1 + 0.5·s_p, and the least of these wins.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Top row at a stiffened column end: min(r, max(c, s), n, p, a_e1 + 0.5*s_p).
    /// </summary>
    public class EqTopBoltRowEffTStubLColEndStif : EqEquation
    {
        public static double Calc(double l_er, double l_ec, double l_es, double l_en, double l_ep, double a_e1, double s_p)
        {
            // Example: l_er 70, Max(60, 75) = 75, l_en 90, l_ep 80 and 30 + 25 = 55 give 55.
            double Result = MathEx.Min(l_er, Math.Max(l_ec, l_es), l_en, l_ep, a_e1 + 0.5 * s_p);
            if (IsLogginActive())
                AddEquationToLog("l_e = Min(l_er, Max(l_ec, l_es), l_en, l_ep, a_e1 + 0.5 * s_p) = Min({0}, Max({1}, {2}), {3}, {4}, {5} + 0.5 * {6}) = {7}", new[] { DoubleExtension.ToSmartString(l_er), DoubleExtension.ToSmartString(l_ec), DoubleExtension.ToSmartString(l_es), DoubleExtension.ToSmartString(l_en), DoubleExtension.ToSmartString(l_ep), DoubleExtension.ToSmartString(a_e1), DoubleExtension.ToSmartString(s_p), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
