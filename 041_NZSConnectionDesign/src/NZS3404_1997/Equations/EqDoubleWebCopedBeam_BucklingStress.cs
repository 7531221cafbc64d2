/*
 * Computes the web buckling stress for a double-coped beam, capped at the yield stress, and logs
 * the substitution when IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Buckling stress of a double coped web: min(0.62*pi*E*t_w^2/(L_c*d_w)*f_d, f_y).
    /// </summary>
    public class EqDoubleWebCopedBeam_BucklingStress : EqEquation
    {
        public static double Calc(double E, double t_w, double L_c, double d_w, double t_f, double f_d, double f_y)
        {
            // Math.Min caps the elastic value at f_y. Example: E = 200000 MPa, t_w = 8, L_c = 100,
            // d_w = 200 and f_d = 1 give about 1247 MPa, so f_y = 300 governs. The parameter t_f
            // is not used in the result.
            double Result = Math.Min(0.62 * Math.PI * E * t_w * t_w / (L_c * d_w) * f_d, f_y);
            if (IsLogginActive())
                AddEquationToLog("f_cr = Min(0.62 * PI * E * t_w * t_w / (L_c * d_w) * f_d, f_y) = Min(0.62 * PI * {0} * {1} * {1} / ({2} * {3}) * {5}, {6}) = {7}", new[] { DoubleExtension.ToSmartString(E), DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(L_c), DoubleExtension.ToSmartString(d_w), DoubleExtension.ToSmartString(t_f), DoubleExtension.ToSmartString(f_d), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "ASI Handbook 1 Sec. 6.6");
            return Result;
        }
    }
}
