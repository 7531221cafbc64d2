using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// C1 of a K gap joint with the chord in tension: 0.20.
    /// </summary>
    public class EqKGapCHSChordFactorC1Tension : EqEquation
    {
        public static double Calc()
        {
            double result = 0.20;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.2", "KGapCHSChordFactorC1Tension", "0.20", result, new string[0]);
            return result;
        }
    }
}
