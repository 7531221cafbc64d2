/*
 * Picks the smallest of five candidate lengths and, when equation logging is on, records all five
 * inputs and the chosen value under SCNZ X.D.5.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective T-stub length of the bolt row in the extension: the least of its yield patterns.
    /// </summary>
    public class EqTopBoltRowEffTStubLength : EqEquation
    {
        public static double Calc(double l_et, double l_eg, double l_ec, double l_ei, double l_er)
        {
            // Example: inputs 120, 95, 140, 110 and 130 give 95. Only the length is kept, not
            // which pattern produced it.
            double Result = MathEx.Min(l_et, l_eg, l_ec, l_ei, l_er);
            if (IsLogginActive())
                AddEquationToLog("l_e = Min(l_et, l_eg, l_ec, l_ei, l_er) = Min({0}, {1}, {2}, {3}, {4}) = {5}", new[] { DoubleExtension.ToSmartString(l_et), DoubleExtension.ToSmartString(l_eg), DoubleExtension.ToSmartString(l_ec), DoubleExtension.ToSmartString(l_ei), DoubleExtension.ToSmartString(l_er), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
