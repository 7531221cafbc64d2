/*
 * Computes a plastic moment per unit length of the web from ultimate strength and thickness
 * squared, divided by 4 and the partial factor. It logs the substitution when IsLogginActive is
 * true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Plastic moment of the web per unit length f_u*t_w^2/(4*gamma_Mu).
    /// </summary>
    public class EqDesignEPColumnTyingMpl : EqEquation
    {
        public static double Calc(double f_u, double t_w, double gamma_Mu)
        {
            // Example: f_u = 430 MPa, t_w = 10 mm and gamma_Mu = 1.1 give 430 * 100 / 4.4 ≈ 9773
            // N·mm per mm.
            double Result = f_u * t_w * t_w / (4 * gamma_Mu);
            if (IsLogginActive())
                AddEquationToLog("M_pl,Rd,u = f_u * t_w * t_w / (4 * gamma_Mu) = {0} * {1} * {1} / (4 * {2}) = {3}", new[] { DoubleExtension.ToSmartString(f_u), DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(gamma_Mu), DoubleExtension.ToSmartString(Result) }, "SCI P358 p.133");
            return Result;
        }
    }
}
