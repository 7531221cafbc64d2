using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Concrete pry-out in shear: k_cp times the concrete breakout capacity in tension.
    /// </summary>
    public class EqAnchorShearConcretePryoutCapacity : EqEquation
    {
        public static double Calc(double k_cp, double phiN_cp)
        {
            double result = k_cp * phiN_cp;
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 17 (ACI 318 D.6.3)", "AnchorShearConcretePryoutCapacity", "k_cp * phiN_cp", result, new string[] { "k_cp", "phiN_cp" }, k_cp, phiN_cp);
            return result;
        }
    }
}
