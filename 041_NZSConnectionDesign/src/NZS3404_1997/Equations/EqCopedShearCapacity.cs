/*
 * Passes the double-coped flag straight back, recording it in the equation log when IsLogginActive
 * is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Whether the web is coped at both flanges.
    /// </summary>
    public class EqCopedShearCapacity : EqEquation
    {
        public static bool Condition(bool IsDoubleCoped)
        {
            // Result is the input itself, so logging never changes what the caller branches on.
            bool Result = IsDoubleCoped;
            if (IsLogginActive())
                AddEquationToLog("double coped condition = IsDoubleCoped = {0} = {1}", new[] { DoubleExtension.ToSmartString(IsDoubleCoped), DoubleExtension.ToSmartString(Result) }, "ASI Handbook 1 Sec. 6.6");
            return Result;
        }
    }
}
