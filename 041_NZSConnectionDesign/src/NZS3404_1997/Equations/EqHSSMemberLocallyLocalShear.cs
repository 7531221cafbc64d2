/*
 * Computes the factored shear capacity of the HSS wall along both edges of a plate, which is why
 * the sheared length is 2*C_s. The factor 0.58 turns the reduced yield stress into a shear stress,
 * and n multiplies the whole result.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear of the HSS wall along both edges of the plate: n*phi*0.58*(phi_m*f_y)*t*2*C_s.
    /// </summary>
    public class EqHSSMemberLocallyLocalShear : EqEquation
    {
        public static double Calc(double n, double phi, double phi_m, double f_y, double C_s, double t, double theta)
        {
            // For example, n 1, phi 0.9, phi_m*f_y 350, t 6 and C_s 100 give 0.9*0.58*350*6*200 =
            // 219240.
            double Result = n * phi * 0.58 * (phi_m * f_y) * t * 2 * C_s;
            if (IsLogginActive())
                AddEquationToLog("phi*V_l = n * phi * 0.58 * (phi_m * f_y) * t * 2 * C_s = {0} * {1} * 0.58 * ({2} * {3}) * {5} * 2 * {4} = {7}", new[] { DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(C_s), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(theta), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Sec. 5");
            return Result;
        }
    }
}
