using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design capacity of one bolt in shear: the least of the bolt shear and the ply bearing capacities.
    /// </summary>
    public class EqDesignShearCapacitySingleBolt1 : EqEquation
    {
        public static double Calc(double phiV_f, double phiV_bi, double phiV_bc)
        {
            double result = MathEx.Min(phiV_f, phiV_bi, phiV_bc);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.2", "DesignShearCapacitySingleBolt1", "Min(phiV_f, phiV_bi, phiV_bc)", result, new string[] { "phiV_f", "phiV_bi", "phiV_bc" }, phiV_f, phiV_bi, phiV_bc);
            return result;
        }
    }
}
