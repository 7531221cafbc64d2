using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Highest member yield stress the splice check covers: 450 MPa (C450).
    /// </summary>
    public class EqHSSSpliceMYieldStressMax : EqEquation
    {
        public static double Calc()
        {
            double result = 450.0 * GlobalUnitSystem.Stress.MPa;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, HSS splices", "HSSSpliceMYieldStressMax", "450.0 * MPa", result, new string[0]);
            return result;
        }
    }
}
