using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest 2 gamma of the chord of an X joint: 40.
    /// </summary>
    public class EqChordDoubleGammaRatioMaxX : EqEquation
    {
        public static double Calc()
        {
            double result = 40.0;
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.4.3.2 Eqn 7.4(33)", "ChordDoubleGammaRatioMaxX", "40.0", result, new string[0]);
            return result;
        }
    }
}
