using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Highest end plate yield stress the moment splice check covers: 350 MPa.
    /// </summary>
    public class EqHSSSplicePlateYieldStressMaxMom : EqEquation
    {
        public static double Calc()
        {
            double result = 350.0 * GlobalUnitSystem.Stress.MPa;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, HSS splices", "HSSSplicePlateYieldStressMaxMom", "350.0 * MPa", result, new string[0]);
            return result;
        }
    }
}
