using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Minimum bolt gauge of a flexible end plate, so that the plate rotates: 4 t_p + 40 mm.
    /// </summary>
    public class EqEndPlateMinimumBoltGage : EqEquation
    {
        public static double Calc(double t_i)
        {
            double result = 4.0 * t_i + 40.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, flexible end plates", "EndPlateMinimumBoltGage", "4.0 * t_i + 40.0 * mm", result, new string[] { "t_i" }, t_i);
            return result;
        }
    }
}
