/*
 * Multiplies n, the reduction factor, the form factor, the net area and the yield stress to get
 * the section compression capacity. It logs the substitution when IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Section compression capacity n*phi*k_f*A_n*f_y.
    /// </summary>
    public class EqDesignCompressiveStrength : EqEquation
    {
        public static double Calc(double n, double phi, double k_f, double A_n, double f_y)
        {
            // Example: n = 1, phi = 0.9, k_f = 1, A_n = 5000 mm² and f_y = 300 MPa give 1350000 N,
            // which is 1350 kN.
            double Result = n * phi * k_f * A_n * f_y;
            if (IsLogginActive())
                AddEquationToLog("phi*N_s = n * phi * k_f * A_n * f_y = {0} * {1} * {2} * {3} * {4} = {5}", new[] { DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(k_f), DoubleExtension.ToSmartString(A_n), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "Cl. 6.2.1");
            return Result;
        }
    }
}
