using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Distance from the bolt line to the face of the web: (g - t_w)/2.
    /// </summary>
    public class EqEndPlatePryingB : EqEquation
    {
        public static double Calc(double g, double t_w)
        {
            double result = (g - t_w) / 2.0;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.2.2, prying", "EndPlatePryingB", "(g - t_w) / 2.0", result, new string[] { "g", "t_w" }, g, t_w);
            return result;
        }
    }
}
