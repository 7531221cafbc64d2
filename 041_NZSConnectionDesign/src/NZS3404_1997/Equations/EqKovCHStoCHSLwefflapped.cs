/*
 * Computes an effective weld length as the circumference pi*d_2 scaled by K_w and logs it. K_w has
 * the form of the value returned by the overlapped weld factor equation.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective weld length of the overlapped CHS branch: pi*d_2*K_w.
    /// </summary>
    public class EqKovCHStoCHSLwefflapped : EqEquation
    {
        public static double Calc(double d_2, double K_w)
        {
            // Example: d_2 100 and K_w 1.2 give about 377.0.
            double Result = Math.PI * d_2 * K_w;
            if (IsLogginActive())
                AddEquationToLog("l_w,eff = PI * d_2 * K_w = PI * {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(d_2), DoubleExtension.ToSmartString(K_w), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.6");
            return Result;
        }
    }
}
