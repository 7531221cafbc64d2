/*
 * Computes phi*N_v, a factored shear capacity of the plate around the T-stub, and logs the
 * substituted values against SCNZ X.D.5.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear of the plate round the T-stub: phi*2*0.6*f_yi*l_erx*t_i.
    /// </summary>
    public class EqMomentInteractionPullOutShear : EqEquation
    {
        public static double Calc(double phi, double f_yi, double l_erx, double t_i)
        {
            // The constants combine to 1.2 * f_yi. For example, phi 0.9, f_yi 250 MPa, l_erx 100
            // mm and t_i 10 mm give 0.9 * 1.2 * 250 * 100 * 10 = 270,000 N.
            double Result = phi * 2 * 0.6 * f_yi * l_erx * t_i;
            if (IsLogginActive())
                AddEquationToLog("phi*N_v = phi * 2 * 0.6 * f_yi * l_erx * t_i = {0} * 2 * 0.6 * {1} * {2} * {3} = {4}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_yi), DoubleExtension.ToSmartString(l_erx), DoubleExtension.ToSmartString(t_i), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
