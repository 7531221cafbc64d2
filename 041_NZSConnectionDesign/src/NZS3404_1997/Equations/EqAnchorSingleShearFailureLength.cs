/*
 * Adds the left and right breakout widths into L_vc and logs the sum while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Width of the shear breakout: c_2L + c_2R.
    /// </summary>
    public class EqAnchorSingleShearFailureLength : EqEquation
    {
        public static double Calc(double c_2L, double c_2R)
        {
            // Example: c_2L = 150 and c_2R = 120 give 270. Both inputs must share a length unit.
            double Result = c_2L + c_2R;
            if (IsLogginActive())
                AddEquationToLog("L_vc = c_2L + c_2R = {0} + {1} = {2}", new[] { DoubleExtension.ToSmartString(c_2L), DoubleExtension.ToSmartString(c_2R), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}
