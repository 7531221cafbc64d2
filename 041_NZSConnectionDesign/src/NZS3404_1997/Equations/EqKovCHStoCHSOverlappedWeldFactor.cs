/*
 * Combines L_1 and L_2 into K_w as their sum plus three times their vector length, and logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Intersection weld factor L_1 + L_2 + 3*sqrt(L_1^2 + L_2^2).
    /// </summary>
    public class EqKovCHStoCHSOverlappedWeldFactor : EqEquation
    {
        public static double Calc(double L_1, double L_2)
        {
            // Example: L_1 0.3 and L_2 0.4 give sqrt(0.25) = 0.5, so K_w = 0.7 + 1.5 = 2.2. With
            // L_2 = 0 and a positive L_1 the result reduces to 4*L_1.
            double Result = L_1 + L_2 + 3 * Math.Sqrt(L_1 * L_1 + L_2 * L_2);
            // {0} and {1} each appear several times in the format and stand for L_1 and L_2 at
            // every use.
            if (IsLogginActive())
                AddEquationToLog("K_w = L_1 + L_2 + 3 * Sqrt(L_1 * L_1 + L_2 * L_2) = {0} + {1} + 3 * Sqrt({0} * {0} + {1} * {1}) = {2}", new[] { DoubleExtension.ToSmartString(L_1), DoubleExtension.ToSmartString(L_2), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.6");
            return Result;
        }
    }
}
