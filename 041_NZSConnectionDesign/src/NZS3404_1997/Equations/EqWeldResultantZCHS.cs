/*
 * Adds the axial share N_j/L_circ to the bending share M*(d_max/2)/I_wx to give the normal weld
 * force per unit length round a CHS, and logs the result only when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld force per unit length round a CHS: N_j/L_circ + M*(d_max/2)/I_wx.
    /// </summary>
    public class EqWeldResultantZCHS : EqEquation
    {
        public static double Calc(double N_j, double L_circ, double M, double d_max, double I_wx)
        {
            // Example: 50000/500 = 100, plus 2000000*100/4000000 = 50, gives 150. A negative M
            // lowers the total.
            double Result = N_j / L_circ + M * (d_max / 2) / I_wx;
            if (IsLogginActive())
                AddEquationToLog("v_z* = N_j / L_circ + M * (d_max / 2) / I_wx = {0} / {1} + {2} * ({3} / 2) / {4} = {5}", new[] { DoubleExtension.ToSmartString(N_j), DoubleExtension.ToSmartString(L_circ), DoubleExtension.ToSmartString(M), DoubleExtension.ToSmartString(d_max), DoubleExtension.ToSmartString(I_wx), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 3.11.5");
            return Result;
        }
    }
}
