/*
 * Returns the smaller of S_x and 1.5·Z_x as the effective modulus. The inputs and result are
 * logged when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective section modulus of a compact section: min(S, 1.5 Z).
    /// </summary>
    public class EqSpliceMemberCapacityZe : EqEquation
    {
        public static double Calc(double Z_x, double S_x)
        {
            // Z_x = 1000 and S_x = 1200 give min(1200, 1500) = 1200. An S_x of 1600 would be
            // capped at 1500.
            double result = MathEx.Min(S_x, 1.5 * Z_x);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.2.3", "SpliceMemberCapacityZe", "Min(S_x, 1.5 * Z_x)", result, new string[] { "Z_x", "S_x" }, Z_x, S_x);
            return result;
        }
    }
}
