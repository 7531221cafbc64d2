using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Edge distance between the bolts of the support: s_p - d_h/2 - 1 mm (as the end plate a_e2).
    /// </summary>
    public class EqEndPlateSupportLocalBearingAe2 : EqEquation
    {
        public static double Calc(double s_p, double d_h)
        {
            double result = s_p - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.2.4", "EndPlateSupportLocalBearingAe2", "s_p - 0.5 * d_h - 1.0 * mm", result, new string[] { "s_p", "d_h" }, s_p, d_h);
            return result;
        }
    }
}
