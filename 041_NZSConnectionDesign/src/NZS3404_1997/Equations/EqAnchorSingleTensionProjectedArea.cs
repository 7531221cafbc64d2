/*
 * Computes a single anchor's projected tension breakout area as the product of two spans, each the
 * sum of the edge distances on its two sides, and logs the substituted form when logging is
 * active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Projected breakout area of one anchor: (c_1L + c_1R)*(c_2T + c_2B).
    /// </summary>
    public class EqAnchorSingleTensionProjectedArea : EqEquation
    {
        public static double Calc(double c_1L, double c_1R, double c_2T, double c_2B)
        {
            // c_1L = c_1R = 150 and c_2T = c_2B = 100 give 300 * 200 = 60000.
            double Result = (c_1L + c_1R) * (c_2T + c_2B);
            if (IsLogginActive())
                AddEquationToLog("A_n = (c_1L + c_1R) * (c_2T + c_2B) = ({0} + {1}) * ({2} + {3}) = {4}", new[] { DoubleExtension.ToSmartString(c_1L), DoubleExtension.ToSmartString(c_1R), DoubleExtension.ToSmartString(c_2T), DoubleExtension.ToSmartString(c_2B), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}
