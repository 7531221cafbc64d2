using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design shear capacity with bending: phi V_u (2.2 - 1.6 M*/phiM_s), not more than phi V_u.
    /// </summary>
    public class EqShearReducedByBendingCapacity : EqEquation
    {
        public static double Calc(double V_c, double M_x, double phiM_si)
        {
            double result = 0.9 * V_c * MathEx.Min(2.2 - 1.6 * M_x / phiM_si, 1.0);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 5.12.3", "ShearReducedByBendingCapacity", "0.9 * V_c * Min(2.2 - 1.6 * M_x / phiM_si, 1.0)", result, new string[] { "V_c", "M_x", "phiM_si" }, V_c, M_x, phiM_si);
            return result;
        }
    }
}
