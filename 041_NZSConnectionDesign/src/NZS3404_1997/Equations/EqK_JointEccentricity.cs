/*
 * Divides the joint eccentricity e by chord depth d_0 and logs the ratio. The sign of e is kept,
 * so a negative eccentricity gives a negative ratio.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Joint eccentricity over chord depth.
    /// </summary>
    public class EqK_JointEccentricity : EqEquation
    {
        public static double Calc(double e, double d_0)
        {
            // Example: e -20 and d_0 200 give -0.1. A d_0 of 0 yields infinity or NaN.
            double Result = e / d_0;
            if (IsLogginActive())
                AddEquationToLog("e/d_0 = e / d_0 = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(e), DoubleExtension.ToSmartString(d_0), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.8");
            return Result;
        }
    }
}
