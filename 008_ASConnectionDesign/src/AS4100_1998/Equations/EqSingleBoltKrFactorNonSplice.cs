using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Reduction factor k_r of a bolt not in a lap splice: 1.0.
    /// </summary>
    public class EqSingleBoltKrFactorNonSplice : EqEquation
    {
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Table 9.3.2.1", "SingleBoltKrFactorNonSplice", "1.0", result, new string[0]);
            return result;
        }
    }
}
