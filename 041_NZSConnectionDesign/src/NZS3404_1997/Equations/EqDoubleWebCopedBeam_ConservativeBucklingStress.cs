/*
 * Multiplies the yield stress by the reduction value f_e to get a buckling stress, logging it when
 * IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Conservative buckling stress f_y*Q.
    /// </summary>
    public class EqDoubleWebCopedBeam_ConservativeBucklingStress : EqEquation
    {
        public static double Calc(double f_y, double f_e)
        {
            // Example: f_y = 300 MPa and f_e = 0.65 give 195 MPa. A reduction value above 1 would
            // raise the stress above yield, because nothing caps it.
            double Result = f_y * f_e;
            if (IsLogginActive())
                AddEquationToLog("f_cr = f_y * f_e = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(f_e), DoubleExtension.ToSmartString(Result) }, "ASI Handbook 1 Sec. 6.6");
            return Result;
        }
    }
}
