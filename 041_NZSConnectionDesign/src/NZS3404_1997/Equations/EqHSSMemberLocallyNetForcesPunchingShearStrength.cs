/*
 * Scales the factored yield stress by the fixed coefficient 1.16 and by the wall to plate
 * thickness ratio t/t_p, then logs it. The result is a stress, so it can be compared directly with
 * the f_p from the punching shear interaction equation.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Plate stress that punches the HSS wall: phi*1.16*(phi_m*f_y)*t/t_p.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesPunchingShearStrength : EqEquation
    {
        public static double Calc(double phi, double phi_m, double f_y, double t, double t_p)
        {
            // Example: phi 0.9, phi_m 1, f_y 350, t 8 and t_p 10 give 0.9*1.16*350*0.8 = 292.32.
            // Halving t_p doubles the result, because t_p is the divisor.
            double Result = phi * 1.16 * (phi_m * f_y) * t / t_p;
            if (IsLogginActive())
                AddEquationToLog("phi*f_p = phi * 1.16 * (phi_m * f_y) * t / t_p = {0} * 1.16 * ({1} * {2}) * {3} / {4} = {5}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(t_p), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Table 5.1");
            return Result;
        }
    }
}
