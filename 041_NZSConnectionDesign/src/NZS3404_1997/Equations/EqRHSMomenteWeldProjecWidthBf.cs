/*
 * Passes the effective width through unchanged, so its value enters the calculation under the name
 * b_f and the log records that b_f equals b_e.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective width of the branch weld across the chord face.
    /// </summary>
    public class EqRHSMomenteWeldProjecWidthBf : EqEquation
    {
        public static double Calc(double b_e)
        {
            // No scaling or limit is applied, so whatever b_e holds, including zero or a negative
            // value, is returned as it is.
            double Result = b_e;
            if (IsLogginActive())
                AddEquationToLog("b_f = b_e = {0} = {1}", new[] { DoubleExtension.ToSmartString(b_e), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.13");
            return Result;
        }
    }
}
