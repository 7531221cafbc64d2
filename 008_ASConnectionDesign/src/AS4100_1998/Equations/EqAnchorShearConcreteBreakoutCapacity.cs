using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Concrete breakout of an anchor in shear towards the edge: phi (A_v/A_vo) psi_ed V_b with
    /// V_b = 0.6 (l_e/d_f)^0.2 d_f^0.5 f'c^0.5 c_a1^1.5 (N, mm, MPa) and l_e = 8 d_f.
    /// </summary>
    public class EqAnchorShearConcreteBreakoutCapacity : EqEquation
    {
        public static double Calc(double phi, double d_f, double c_a1, double f_c, double A_v, double A_vo, double psi_ed)
        {
            double result = phi * (A_v / A_vo) * psi_ed * 0.6 * Math.Pow(8.0, 0.2) * Math.Sqrt(d_f / GlobalUnitSystem.Length.mm) * Math.Sqrt(f_c / GlobalUnitSystem.Stress.MPa) * Math.Pow(c_a1 / GlobalUnitSystem.Length.mm, 1.5) * GlobalUnitSystem.Force.N;
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 17 (ACI 318 D.6.2)", "AnchorShearConcreteBreakoutCapacity", "phi * (A_v / A_vo) * psi_ed * 0.6 * Pow(8.0, 0.2) * Sqrt(d_f / mm) * Sqrt(f_c / MPa) * Pow(c_a1 / mm, 1.5) * N", result, new string[] { "phi", "d_f", "c_a1", "f_c", "A_v", "A_vo", "psi_ed" }, phi, d_f, c_a1, f_c, A_v, A_vo, psi_ed);
            return result;
        }
    }
}
