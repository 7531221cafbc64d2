using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Bolt group capacity in shear: the number of bolts times one bolt capacity.
    /// </summary>
    public class EqShearBoltDesignCapacity : EqEquation
    {
        public static double Calc(double n_cw, double phiV_vd)
        {
            double result = n_cw * phiV_vd;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.2", "ShearBoltDesignCapacity", "n_cw * phiV_vd", result, new string[] { "n_cw", "phiV_vd" }, n_cw, phiV_vd);
            return result;
        }
    }
}
