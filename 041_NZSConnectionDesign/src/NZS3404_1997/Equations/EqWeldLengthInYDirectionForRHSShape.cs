/*
 * Doubles d to give the weld length along both webs of the RHS and logs it only when logging is
 * active; d = 200 returns 400.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld length along both RHS webs: 2*d.
    /// </summary>
    public class EqWeldLengthInYDirectionForRHSShape : EqEquation
    {
        public static double Calc(double d)
        {
            double Result = 2 * d;
            if (IsLogginActive())
                AddEquationToLog("L_y = 2 * d = 2 * {0} = {1}", new[] { DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
