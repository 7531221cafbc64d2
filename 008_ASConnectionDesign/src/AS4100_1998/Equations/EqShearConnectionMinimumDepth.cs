/*
 * Returns the shortest allowed connector depth as 0.6 of the beam depth d. The inputs and result
 * are logged only while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shortest shear connector: 0.6 of the beam depth.
    /// </summary>
    public class EqShearConnectionMinimumDepth : EqEquation
    {
        public static double Calc(double d)
        {
            // d = 450 mm gives 270 mm.
            double result = 0.6 * d;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.3.3", "ShearConnectionMinimumDepth", "0.6 * d", result, new string[] { "d" }, d);
            return result;
        }
    }
}
