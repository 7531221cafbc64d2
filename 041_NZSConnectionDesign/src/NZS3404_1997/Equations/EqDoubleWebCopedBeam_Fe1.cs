/*
 * Returns the constant reduction 1.0 for the slenderness range this class covers, logging it when
 * IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q = 1 for lambda up to 0.7.
    /// </summary>
    public class EqDoubleWebCopedBeam_Fe1 : EqEquation
    {
        public static double Calc()
        {
            // No input is taken, so the caller alone decides when this range applies.
            double Result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("Q = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI Handbook 1 Sec. 6.6");
            return Result;
        }
    }
}
