/*
 * Gives the effective T-stub length for the top row beside a column stiffener: the larger of l_ec
 * and l_es, capped by l_er, logged while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Top row next to a column stiffener: min(r, max(c, s)).
    /// </summary>
    public class EqTopBoltRowEffTStubLColStif : EqEquation
    {
        public static double Calc(double l_er, double l_ec, double l_es)
        {
            // Example: l_er 70, l_ec 60 and l_es 75 give min(70, 75) = 70.
            double Result = Math.Min(l_er, Math.Max(l_ec, l_es));
            if (IsLogginActive())
                AddEquationToLog("l_e = Min(l_er, Max(l_ec, l_es)) = Min({0}, Max({1}, {2})) = {3}", new[] { DoubleExtension.ToSmartString(l_er), DoubleExtension.ToSmartString(l_ec), DoubleExtension.ToSmartString(l_es), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
