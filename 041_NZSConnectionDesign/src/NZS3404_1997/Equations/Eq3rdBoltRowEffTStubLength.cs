/*
 * Returns the effective T-stub length of the last bolt row in a group as the smallest of three
 * candidates, and logs the substituted formula when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Last row of a group: min(r, c, 0.5*c + 0.5*s_p).
    /// </summary>
    public class Eq3rdBoltRowEffTStubLength : EqEquation
    {
        public static double Calc(double l_er, double l_ec, double s_p)
        {
            // For example, l_er 60, l_ec 50 and s_p 70 make the third term 25 + 35 = 60, so the
            // result is 50.
            double Result = MathEx.Min(l_er, l_ec, 0.5 * l_ec + 0.5 * s_p);
            if (IsLogginActive())
                AddEquationToLog("l_e = Min(l_er, l_ec, 0.5 * l_ec + 0.5 * s_p) = Min({0}, {1}, 0.5 * {1} + 0.5 * {2}) = {3}", new[] { DoubleExtension.ToSmartString(l_er), DoubleExtension.ToSmartString(l_ec), DoubleExtension.ToSmartString(s_p), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
