/*
 * Computes the effective punching perimeter l_p,eff from the branch depth projected through the
 * branch angle plus twice the effective punching width b_ep.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Punching shear perimeter: 2*d_1/sin(theta_1) + 2*b_e,p.
    /// </summary>
    public class EqRHSChordPunchingShearLpeff : EqEquation
    {
        public static double Calc(double d_1, double theta_1, double b_ep)
        {
            // Example: d_1 = 150, SinDeg(theta_1) = 0.5, b_ep = 40 gives 600 + 80 = 680. This
            // matches the l_peff input of EqRHSChordPunchingShearCapacity, and b_ep takes the form
            // returned by EqRHSChordPunchingShearBep.
            double Result = 2 * d_1 / MathEx.SinDeg(theta_1) + 2 * b_ep;
            if (IsLogginActive())
                AddEquationToLog("l_p,eff = 2 * d_1 / SinDeg(theta_1) + 2 * b_ep = 2 * {0} / SinDeg({1}) + 2 * {2} = {3}", new[] { DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(b_ep), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.5");
            return Result;
        }
    }
}
