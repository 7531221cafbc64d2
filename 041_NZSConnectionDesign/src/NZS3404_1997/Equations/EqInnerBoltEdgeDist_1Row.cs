/*
 * Removes half the hole diameter d_h from the sum a_f + p_f to give an edge distance for a single
 * bolt row, and logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Inner edge distance with a single bolt row: a_f + p_f - d_h/2.
    /// </summary>
    public class EqInnerBoltEdgeDist_1Row : EqEquation
    {
        public static double Calc(double a_f, double p_f, double d_h)
        {
            // Example: a_f 40, p_f 70 and d_h 22 give 110 - 11 = 99. d_h / 2 is double division,
            // so an odd hole size is not truncated.
            double Result = a_f + p_f - d_h / 2;
            if (IsLogginActive())
                AddEquationToLog("a_e = a_f + p_f - d_h / 2 = {0} + {1} - {2} / 2 = {3}", new[] { DoubleExtension.ToSmartString(a_f), DoubleExtension.ToSmartString(p_f), DoubleExtension.ToSmartString(d_h), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.10");
            return Result;
        }
    }
}
