/*
 * Supplies the cracked-concrete shear factor PSI_cV as a two-branch rule. Condition passes the
 * CrackedConcrete flag straight through, and the caller then picks CalcTrue (1.0) when it is true
 * or CalcFalse (1.4) when it is false. Each method logs its result when IsLogginActive() is true,
 * but the returned value never depends on logging.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// PSI_cV (Cl. D.7.2.7).
    /// Condition: CrackedConcrete
    /// CalcTrue: 1.0
    /// CalcFalse: 1.4
    /// </summary>
    public class EqAnchorShearFactorDueCrackedConcrete : EqEquation
    {
        public static bool Condition(bool CrackedConcrete)
        {
            // No computation is done here: the flag itself is the branch decision.
            bool result = CrackedConcrete;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.7", "PSI_cV", "CrackedConcrete", result, new string[] { "CrackedConcrete" }, CrackedConcrete);
            return result;
        }

        public static double CalcTrue()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.7", "PSI_cV", "1.0", result, new string[] {  });
            return result;
        }

        public static double CalcFalse()
        {
            double result = 1.4;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.7", "PSI_cV", "1.4", result, new string[] {  });
            return result;
        }
    }
}
