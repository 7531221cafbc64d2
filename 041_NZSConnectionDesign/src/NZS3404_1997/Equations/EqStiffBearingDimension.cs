/*
 * Gives the stiff bearing length at the beam flange in two variants: CalcTrue adds twice t_w to
 * the flange thickness, and CalcFalse uses the flange thickness alone. The class holds only the
 * two outcomes, so the caller chooses which applies, and each variant logs its own line.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Stiff bearing length: t_fb + 2*t_w with a fillet weld, t_fb otherwise.
    /// </summary>
    public class EqStiffBearingDimension : EqEquation
    {
        public static double CalcTrue(double t_fb, double t_w)
        {
            // Example: t_fb = 16 and t_w = 6 give 16 + 12 = 28.
            double Result = t_fb + 2 * t_w;
            if (IsLogginActive())
                AddEquationToLog("b_bf = t_fb + 2 * t_w = {0} + 2 * {1} = {2}", new[] { DoubleExtension.ToSmartString(t_fb), DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(Result) }, "Cl. 5.13.1");
            return Result;
        }

        public static double CalcFalse(double t_fb)
        {
            // Returns t_fb unchanged, so for a non-negative t_w the CalcTrue length is never
            // shorter than this one.
            double Result = t_fb;
            if (IsLogginActive())
                AddEquationToLog("b_bf = t_fb = {0} = {1}", new[] { DoubleExtension.ToSmartString(t_fb), DoubleExtension.ToSmartString(Result) }, "Cl. 5.13.1");
            return Result;
        }
    }
}
