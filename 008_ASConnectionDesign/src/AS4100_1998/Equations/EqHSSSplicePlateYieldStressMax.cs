/*
 * Returns a fixed upper bound of 450 MPa for splice plate yield stress, logged with no inputs.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Highest splice plate yield stress the check covers: 450 MPa.
    /// </summary>
    public class EqHSSSplicePlateYieldStressMax : EqEquation
    {
        public static double Calc()
        {
            // Multiplying by the MPa unit puts the value into the global unit system's stress
            // units, so it compares directly with stresses held in that system.
            double result = 450.0 * GlobalUnitSystem.Stress.MPa;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, HSS splices", "HSSSplicePlateYieldStressMax", "450.0 * MPa", result, new string[0]);
            return result;
        }
    }
}
