/*
 * Computes the second moment of the weld lines around a rectangular branch from the weld flange
 * width b_f and the weld depth d_v, logging the substitution when active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Second moment of the weld lines round an RHS branch: d_v^2/6*(3*b_f + d_v).
    /// </summary>
    public class EqRHSMomentWeldIwx : EqEquation
    {
        public static double Calc(double b_f, double d_v)
        {
            // Example: b_f = 100, d_v = 150 gives 22500/6*450 = 3750*450 = 1687500. The result
            // grows with the cube of d_v and only linearly with b_f.
            double Result = d_v * d_v / 6 * (3 * b_f + d_v);
            // d_v is {1} and b_f is {0}, so the logged expression shows {1} first.
            if (IsLogginActive())
                AddEquationToLog("I_wx = d_v * d_v / 6 * (3 * b_f + d_v) = {1} * {1} / 6 * (3 * {0} + {1}) = {2}", new[] { DoubleExtension.ToSmartString(b_f), DoubleExtension.ToSmartString(d_v), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.13");
            return Result;
        }
    }
}
