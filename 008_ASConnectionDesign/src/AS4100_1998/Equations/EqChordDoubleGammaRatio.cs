/*
 * Doubles gamma and logs the product through EqLogAS when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord slenderness 2 gamma (d_0/t_0).
    /// </summary>
    public class EqChordDoubleGammaRatio : EqEquation
    {
        public static double Calc(double gamma)
        {
            // Example: gamma = 12.5 gives 25. The logged expression string mirrors this line and
            // has to change with it.
            double result = 2.0 * gamma;
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.4.3 Eqn 7.4(31)", "ChordDoubleGammaRatio", "2.0 * gamma", result, new string[] { "gamma" }, gamma);
            return result;
        }
    }
}
