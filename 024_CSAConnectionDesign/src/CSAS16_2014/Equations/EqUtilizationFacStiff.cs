using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (A3.10.5.1).
    /// Calc: 1.0
    /// </summary>
    public class EqUtilizationFacStiff : EqEquation
    {
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogCSA.Write("A3.10.5.1", "U", "1.0", result, new string[] {  });
            return result;
        }
    }
}
