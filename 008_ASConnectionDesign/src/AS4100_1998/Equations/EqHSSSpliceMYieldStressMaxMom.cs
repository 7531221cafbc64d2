using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Highest member yield stress the moment end plate splice check covers: 350 MPa.
    /// </summary>
    public class EqHSSSpliceMYieldStressMaxMom : EqEquation
    {
        public static double Calc()
        {
            double result = 350.0 * GlobalUnitSystem.Stress.MPa;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, HSS splices", "HSSSpliceMYieldStressMaxMom", "350.0 * MPa", result, new string[0]);
            return result;
        }
    }
}
