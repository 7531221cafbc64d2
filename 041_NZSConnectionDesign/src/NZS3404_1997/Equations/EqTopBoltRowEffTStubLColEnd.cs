/*
 * Gives the effective T-stub length for the top bolt row at an unstiffened column end, taking the
 * least of five candidates, and logs it while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Top row at an unstiffened column end: min(r, c, n, 0.5*c + 0.5*s_p, a_e1 + 0.5*s_p).
    /// </summary>
    public class EqTopBoltRowEffTStubLColEnd : EqEquation
    {
        public static double Calc(double l_er, double l_ec, double l_en, double a_e1, double s_p)
        {
            // Example: l_er 70, l_ec 80, l_en 90, a_e1 30 and s_p 50 give min(70, 80, 90, 65, 55)
            // = 55. The log template reuses {1} and {4}, so the array order must stay as it is.
            double Result = MathEx.Min(l_er, l_ec, l_en, 0.5 * l_ec + 0.5 * s_p, a_e1 + 0.5 * s_p);
            if (IsLogginActive())
                AddEquationToLog("l_e = Min(l_er, l_ec, l_en, 0.5 * l_ec + 0.5 * s_p, a_e1 + 0.5 * s_p) = Min({0}, {1}, {2}, 0.5 * {1} + 0.5 * {4}, {3} + 0.5 * {4}) = {5}", new[] { DoubleExtension.ToSmartString(l_er), DoubleExtension.ToSmartString(l_ec), DoubleExtension.ToSmartString(l_en), DoubleExtension.ToSmartString(a_e1), DoubleExtension.ToSmartString(s_p), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
