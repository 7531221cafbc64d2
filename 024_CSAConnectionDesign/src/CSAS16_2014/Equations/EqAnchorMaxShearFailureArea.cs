/*
 * Caps a group's projected shear failure area at n times one anchor's area, the shear counterpart
 * of EqAnchorGroupTensionProjArea.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A_Vc (Cl. D.7.2.1).
    /// Calc: Min(A_Vc, n * A_Vco)
    /// </summary>
    public class EqAnchorMaxShearFailureArea : EqEquation
    {
        public static double Calc(double A_Vc, double n, double A_Vco)
        {
            // Example: A_Vc of 50000, n of 3 and A_Vco of 20000 give 50000, since the 60000 cap is
            // not reached.
            double result = MathEx.Min(A_Vc, n * A_Vco);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.1", "A_Vc", "Min(A_Vc, n * A_Vco)", result, new string[] { "A_Vc", "n", "A_Vco" }, A_Vc, n, A_Vco);
            return result;
        }
    }
}
