/*
 * Computes the shear breakout area of a single anchor from its edge distance c_1 and, when logging
 * is on, records the substituted equation against its clause.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear breakout area of one anchor: 4.5*c_1^2.
    /// </summary>
    public class EqAnchorSingleShearProjectedFailureArea : EqEquation
    {
        public static double Calc(double c_1)
        {
            // Squares c_1 and scales it by 4.5; c_1 = 100 gives 45000.
            double Result = 4.5 * c_1 * c_1;
            if (IsLogginActive())
                AddEquationToLog("A_vo = 4.5 * c_1 * c_1 = 4.5 * {0} * {0} = {1}", new[] { DoubleExtension.ToSmartString(c_1), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}
