/*
 * Turns the plastic moment per unit length and the dimensionless ratios beta_1, eta_1 and gamma_1
 * into the column web tying resistance. It logs the substituted formula when IsLogginActive is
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
    /// Column web tying: 8*M_pl,Rd,u/(1 - beta_1)*(eta_1 + 1.5*sqrt(1 - beta_1)*sqrt(1 - gamma_1)).
    /// </summary>
    public class EqDesignEPColumnTyingResistance : EqEquation
    {
        public static double Calc(double M_plRdu, double beta_1, double eta_1, double gamma_1)
        {
            // Example: M_plRdu = 9.77 kN·mm/mm, beta_1 = 0.5, eta_1 = 0.6 and gamma_1 = 0.2 give
            // 156.3 * (0.6 + 1.5 * 0.707 * 0.894) ≈ 242 kN. A beta_1 of 1 divides by zero, and
            // beta_1 or gamma_1 above 1 takes the root of a negative number, giving NaN.
            double Result = 8 * M_plRdu / (1 - beta_1) * (eta_1 + 1.5 * Math.Sqrt(1 - beta_1) * Math.Sqrt(1 - gamma_1));
            if (IsLogginActive())
                AddEquationToLog("F_Rd,u = 8 * M_plRdu / (1 - beta_1) * (eta_1 + 1.5 * Sqrt(1 - beta_1) * Sqrt(1 - gamma_1)) = 8 * {0} / (1 - {1}) * ({2} + 1.5 * Sqrt(1 - {1}) * Sqrt(1 - {3})) = {4}", new[] { DoubleExtension.ToSmartString(M_plRdu), DoubleExtension.ToSmartString(beta_1), DoubleExtension.ToSmartString(eta_1), DoubleExtension.ToSmartString(gamma_1), DoubleExtension.ToSmartString(Result) }, "SCI P358 p.133");
            return Result;
        }
    }
}
