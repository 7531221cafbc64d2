/*
 * Computes the design yield capacity of the tension stiffeners as the product of its three inputs,
 * and records the substituted equation only when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Yield capacity of the tension stiffeners: phi*f_ys*A_s.
    /// </summary>
    public class EqStiffenerAtTensionFlangeCapacity : EqEquation
    {
        public static double Calc(double phi, double f_ys, double A_s)
        {
            // Example: phi 0.9, f_ys 300 MPa and A_s 2000 mm² give 540000 N, about 540 kN.
            double Result = phi * f_ys * A_s;
            if (IsLogginActive())
                AddEquationToLog("phi*N_s = phi * f_ys * A_s = {0} * {1} * {2} = {3}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_ys), DoubleExtension.ToSmartString(A_s), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.6");
            return Result;
        }
    }
}
