/*
 * Supplies two fixed probable yield stress limits. The caller evaluates its own condition and
 * calls CalcTrue for 460 MPa or CalcFalse for 385 MPa. Both are logged with an empty input list.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// R_yF_y (Cl. 27.1.7).
    /// CalcTrue: 460.0 * MPa
    /// CalcFalse: 385.0 * MPa
    /// </summary>
    public class EqProbableYieldStressLimit : EqEquation
    {
        public static double CalcTrue()
        {
            // Multiplying by GlobalUnitSystem.Stress.MPa expresses the limit in whatever stress
            // unit the unit system currently uses. The stored number is therefore not always 460.
            double result = 460.0 * GlobalUnitSystem.Stress.MPa;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 27.1.7", "R_yF_y", "460.0 * MPa", result, new string[] {  });
            return result;
        }

        public static double CalcFalse()
        {
            double result = 385.0 * GlobalUnitSystem.Stress.MPa;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 27.1.7", "R_yF_y", "385.0 * MPa", result, new string[] {  });
            return result;
        }
    }
}
