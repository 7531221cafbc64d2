using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest 2 gamma of the chord of a T or Y joint: 50.
    /// </summary>
    public class EqChordDoubleGammaRatioMaxYT : EqEquation
    {
        public static double Calc()
        {
            double result = 50.0;
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.4.3.2 Eqn 7.4(32)", "ChordDoubleGammaRatioMaxYT", "50.0", result, new string[0]);
            return result;
        }
    }
}
