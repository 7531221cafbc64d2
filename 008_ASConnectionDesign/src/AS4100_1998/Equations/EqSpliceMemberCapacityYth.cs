using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Distance from the neutral axis to the top fibre: d - y_bh.
    /// </summary>
    public class EqSpliceMemberCapacityYth : EqEquation
    {
        public static double Calc(double d, double y_bh)
        {
            double result = d - y_bh;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.2, splices", "SpliceMemberCapacityYth", "d - y_bh", result, new string[] { "d", "y_bh" }, d, y_bh);
            return result;
        }
    }
}
