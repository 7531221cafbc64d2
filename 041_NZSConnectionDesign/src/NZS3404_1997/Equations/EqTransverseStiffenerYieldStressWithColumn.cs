/*
 * Gives an effective yield stress for a section of stiffeners and web strip. It sums the stiffener
 * and web-strip forces, divides by A_ws, and logs the result while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Area-weighted yield stress of stiffeners and web strip: (A_s*f_ys + (l_w1 + l_w2)*t_wc*f_ycw)/A_ws.
    /// </summary>
    public class EqTransverseStiffenerYieldStressWithColumn : EqEquation
    {
        public static double Calc(double A_stiff, double f_ys, double l_w1, double l_w2, double t_wc, double f_ycw, double A_ws)
        {
            // This is an area-weighted mean only when A_ws equals A_stiff + (l_w1 + l_w2) × t_wc,
            // which the code does not check. Example: 2000 × 300 + 200 × 10 × 350 = 1300000, over
            // 4000 gives 325 MPa.
            double Result = (A_stiff * f_ys + (l_w1 + l_w2) * t_wc * f_ycw) / A_ws;
            if (IsLogginActive())
                AddEquationToLog("f_y,eff = (A_stiff * f_ys + (l_w1 + l_w2) * t_wc * f_ycw) / A_ws = ({0} * {1} + ({2} + {3}) * {4} * {5}) / {6} = {7}", new[] { DoubleExtension.ToSmartString(A_stiff), DoubleExtension.ToSmartString(f_ys), DoubleExtension.ToSmartString(l_w1), DoubleExtension.ToSmartString(l_w2), DoubleExtension.ToSmartString(t_wc), DoubleExtension.ToSmartString(f_ycw), DoubleExtension.ToSmartString(A_ws), DoubleExtension.ToSmartString(Result) }, "Cl. 5.14");
            return Result;
        }
    }
}
