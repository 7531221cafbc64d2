/*
 * Passes a shear capacity computed elsewhere through unchanged, so that it is logged under the
 * phi*V label; it applies no reduction or check of its own.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear capacity as computed for the component.
    /// </summary>
    public class EqShearCapacity : EqEquation
    {
        public static double Calc(double V_c)
        {
            // Zero, negative or NaN inputs are returned as they are.
            double Result = V_c;
            if (IsLogginActive())
                AddEquationToLog("phi*V = V_c = {0} = {1}", new[] { DoubleExtension.ToSmartString(V_c), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
