/*
 * Forms the k_4 length term for the seat capacity calculation from the beam flange thickness, and
 * logs it when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bearing spread through the beam flange 2.5*t_fb.
    /// </summary>
    public class EqSCAngleCapacityK4 : EqEquation
    {
        public static double Calc(double t_fb)
        {
            // The result is linear in t_fb with no lower or upper bound. Example: t_fb = 12 gives
            // 30.
            double Result = 2.5 * t_fb;
            if (IsLogginActive())
                AddEquationToLog("k_4 = 2.5 * t_fb = 2.5 * {0} = {1}", new[] { DoubleExtension.ToSmartString(t_fb), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.6.5");
            return Result;
        }
    }
}
