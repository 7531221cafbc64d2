/*
 * Adds the axial force spread over the RHS weld perimeter 2*d_w + 2*b to the bending share
 * M*(d_w/2)/I_wx, and logs the substituted form only when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld force per unit length round an RHS: N_j/(2*d_w + 2*b) + M*(d_w/2)/I_wx.
    /// </summary>
    public class EqWeldResultantZRHS : EqEquation
    {
        public static double Calc(double N_j, double d_w, double b, double M, double I_wx)
        {
            // Example: N_j 60000, d_w 200 and b 100 give 60000/600 = 100. M 3000000 with d_w/2 =
            // 100 and I_wx 6000000 adds 50, so the result is 150.
            double Result = N_j / (2 * d_w + 2 * b) + M * (d_w / 2) / I_wx;
            if (IsLogginActive())
                AddEquationToLog("v_z* = N_j / (2 * d_w + 2 * b) + M * (d_w / 2) / I_wx = {0} / (2 * {1} + 2 * {2}) + {3} * ({1} / 2) / {4} = {5}", new[] { DoubleExtension.ToSmartString(N_j), DoubleExtension.ToSmartString(d_w), DoubleExtension.ToSmartString(b), DoubleExtension.ToSmartString(M), DoubleExtension.ToSmartString(I_wx), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 3.11.5");
            return Result;
        }
    }
}
