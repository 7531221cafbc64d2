using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// C1 of a K gap joint with the chord in compression: 0.25.
    /// </summary>
    public class EqKGapCHSChordFactorC1Compression : EqEquation
    {
        public static double Calc()
        {
            double result = 0.25;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.2", "KGapCHSChordFactorC1Compression", "0.25", result, new string[0]);
            return result;
        }
    }
}
