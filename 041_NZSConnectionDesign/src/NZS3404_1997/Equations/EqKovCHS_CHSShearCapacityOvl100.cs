/*
 * Sums two shear terms, one over branch 1 and one over branch 2. Each term is
 * 0.58*f_u*pi/4*(length)*t/sin(theta), and phi is applied once to the total. All thirteen inputs
 * are logged.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear of the overlapping CHS branch on the overlapped one, overlap below the limit.
    /// </summary>
    public class EqKovCHS_CHSShearCapacityOvl100 : EqEquation
    {
        public static double Calc(double phi, double f_u1, double Ov, double d_1, double d_e1, double t_1, double theta_1, double f_u2, double d_2, double c_s, double d_e2, double t_2, double theta_2)
        {
            // In the first term only the share (100 - Ov)/100 of 2*d_1 counts, so Ov is a
            // percentage: 0 keeps all of 2*d_1, 50 with d_1 100 leaves 100 + d_e1, and 100 leaves
            // only d_e1. In the second term c_s scales d_e2: 0 drops it and 1 keeps it in full.
            double Result = phi * (0.58 * f_u1 * Math.PI / 4 * ((100 - Ov) / 100 * 2 * d_1 + d_e1) * t_1 / MathEx.SinDeg(theta_1) + 0.58 * f_u2 * Math.PI / 4 * (2 * d_2 + c_s * d_e2) * t_2 / MathEx.SinDeg(theta_2));
            // Placeholders {0} to {13} follow the array order one for one, so adding an input
            // means updating the format and the array together.
            if (IsLogginActive())
                AddEquationToLog("phi*N_s = phi * (0.58 * f_u1 * PI / 4 * ((100 - Ov) / 100 * 2 * d_1 + d_e1) * t_1 / SinDeg(theta_1) + 0.58 * f_u2 * PI / 4 * (2 * d_2 + c_s * d_e2) * t_2 / SinDeg(theta_2)) = {0} * (0.58 * {1} * PI / 4 * ((100 - {2}) / 100 * 2 * {3} + {4}) * {5} / SinDeg({6}) + 0.58 * {7} * PI / 4 * (2 * {8} + {9} * {10}) * {11} / SinDeg({12})) = {13}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_u1), DoubleExtension.ToSmartString(Ov), DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(d_e1), DoubleExtension.ToSmartString(t_1), DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(f_u2), DoubleExtension.ToSmartString(d_2), DoubleExtension.ToSmartString(c_s), DoubleExtension.ToSmartString(d_e2), DoubleExtension.ToSmartString(t_2), DoubleExtension.ToSmartString(theta_2), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.7");
            return Result;
        }
    }
}
