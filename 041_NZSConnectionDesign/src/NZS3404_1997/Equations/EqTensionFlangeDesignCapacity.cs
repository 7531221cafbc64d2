/*
 * Converts a design moment capacity into a flange force by dividing it by the lever arm d_b −
 * t_fb, and logs the substituted form when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Beam flange force from the moment: phi*M_ct/(d_b - t_fb).
    /// </summary>
    public class EqTensionFlangeDesignCapacity : EqEquation
    {
        public static double Calc(double phi_Mct, double d_b, double t_fb)
        {
            // Example: 300 kNm over 500 − 20 = 480 mm gives 625 kN. Equal d_b and t_fb divide by
            // zero.
            double Result = phi_Mct / (d_b - t_fb);
            if (IsLogginActive())
                AddEquationToLog("N_ft = phi_Mct / (d_b - t_fb) = {0} / ({1} - {2}) = {3}", new[] { DoubleExtension.ToSmartString(phi_Mct), DoubleExtension.ToSmartString(d_b), DoubleExtension.ToSmartString(t_fb), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.6");
            return Result;
        }
    }
}
