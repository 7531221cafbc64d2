using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld length for the axial (Z) force: all the welds, L_x + L_y.
    /// </summary>
    public class EqWeldLengthInZDirection : EqEquation
    {
        public static double Calc(double L_x, double L_y)
        {
            double result = L_x + L_y;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG7 Sec. 9.3", "WeldLengthInZDirection", "L_x + L_y", result, new string[] { "L_x", "L_y" }, L_x, L_y);
            return result;
        }
    }
}
