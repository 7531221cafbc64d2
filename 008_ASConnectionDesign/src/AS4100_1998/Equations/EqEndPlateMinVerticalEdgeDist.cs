using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Minimum edge distance of the end plate bolts to a cut edge: 1.5 d_f.
    /// </summary>
    public class EqEndPlateMinVerticalEdgeDist : EqEquation
    {
        public static double Calc(double d_f)
        {
            double result = 1.5 * d_f;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Table 9.6.2", "EndPlateMinVerticalEdgeDist", "1.5 * d_f", result, new string[] { "d_f" }, d_f);
            return result;
        }
    }
}
