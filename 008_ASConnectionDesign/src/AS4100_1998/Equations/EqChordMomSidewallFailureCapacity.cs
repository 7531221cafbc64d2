/*
 * Computes a chord side wall capacity in bending, phi·0.5·f_k·t_0·(d_1 + 5·t_0)²·Q_f, and logs it
 * with its inputs through EqLogAS.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord side wall failure in bending: phi 0.5 f_k t_0 (d_1 + 5 t_0)^2 Q_f.
    /// </summary>
    public class EqChordMomSidewallFailureCapacity : EqEquation
    {
        public static double Calc(double phi, double f_k, double t_0, double d_1, double Q_f)
        {
            // Example: d_1 = 100 and t_0 = 10 give (100 + 50)² = 22,500. With phi = Q_f = 1 and
            // f_k = 300, the result is 0.5·300·10·22,500 = 33,750,000.
            double result = phi * 0.5 * f_k * t_0 * Math.Pow(d_1 + 5.0 * t_0, 2.0) * Q_f;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.3", "ChordMomSidewallFailureCapacity", "phi * 0.5 * f_k * t_0 * Pow(d_1 + 5.0 * t_0, 2.0) * Q_f", result, new string[] { "phi", "f_k", "t_0", "d_1", "Q_f" }, phi, f_k, t_0, d_1, Q_f);
            return result;
        }
    }
}
