/*
 * Computes a weld force per unit length from a moment by the flexure formula and, when equation
 * logging is on, records the substituted expression with its reference.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld force per unit length from the branch moment: M_i*(d_v/2)/I_wx.
    /// </summary>
    public class EqRHSMomentWeldShearUnitForce : EqEquation
    {
        public static double Calc(double M_i, double d_v, double I_wx)
        {
            // Example: M_i = 10e6, d_v = 200, I_wx = 4e6 gives 10e6*100/4e6 = 250. The half depth
            // puts the result at the outermost weld line, and I_wx = 0 yields infinity or NaN
            // rather than an exception.
            double Result = M_i * (d_v / 2) / I_wx;
            if (IsLogginActive())
                AddEquationToLog("v_w = M_i * (d_v / 2) / I_wx = {0} * ({1} / 2) / {2} = {3}", new[] { DoubleExtension.ToSmartString(M_i), DoubleExtension.ToSmartString(d_v), DoubleExtension.ToSmartString(I_wx), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.13");
            return Result;
        }
    }
}
