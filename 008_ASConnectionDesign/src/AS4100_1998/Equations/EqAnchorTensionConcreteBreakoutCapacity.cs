/*
 * Computes the concrete breakout capacity of an anchor in tension. Condition decides from
 * IsHeadedBolt and h_ef whether the 5/3-power headed-bolt form applies. CalcTrue then evaluates
 * that form, and CalcFalse evaluates the 1.5-power form. Both divide f_c by MPa and h_ef by mm to
 * get plain numbers for the constants, then multiply by N to return a force in internal units.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Concrete breakout of an anchor in tension: phi (A_N/A_No) N_b. N_b = 10 f'c^0.5 h_ef^1.5,
    /// or 3.9 f'c^0.5 h_ef^(5/3) for headed bolts with 280 mm &lt;= h_ef &lt;= 635 mm (N, mm, MPa).
    /// </summary>
    public class EqAnchorTensionConcreteBreakoutCapacity : EqEquation
    {
        public static bool Condition(bool IsHeadedBolt, double h_ef)
        {
            // MathEx.ZERO is taken off the lower limit and added to the upper one, so depths on
            // either bound count as inside the range. A bolt that is not headed gives false at any
            // depth.
            bool result = IsHeadedBolt && h_ef >= 280.0 * GlobalUnitSystem.Length.mm - MathEx.ZERO && h_ef <= 635.0 * GlobalUnitSystem.Length.mm + MathEx.ZERO;
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 17 (ACI 318 D.5.2.2)", "AnchorTensionConcreteBreakoutCapacity condition", "IsHeadedBolt && h_ef >= 280.0 * mm - ZERO && h_ef <= 635.0 * mm + ZERO", result, new string[] { "IsHeadedBolt", "h_ef" }, IsHeadedBolt, h_ef);
            return result;
        }

        public static double CalcTrue(double phi, double f_c, double h_ef, double A_n, double A_no)
        {
            double result = phi * (A_n / A_no) * 3.9 * Math.Sqrt(f_c / GlobalUnitSystem.Stress.MPa) * Math.Pow(h_ef / GlobalUnitSystem.Length.mm, 5.0 / 3.0) * GlobalUnitSystem.Force.N;
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 17 (ACI 318 D.5.2.2)", "AnchorTensionConcreteBreakoutCapacity", "phi * (A_n / A_no) * 3.9 * Sqrt(f_c / MPa) * Pow(h_ef / mm, 5.0 / 3.0) * N", result, new string[] { "phi", "f_c", "h_ef", "A_n", "A_no" }, phi, f_c, h_ef, A_n, A_no);
            return result;
        }

        public static double CalcFalse(double phi, double f_c, double h_ef, double A_n, double A_no)
        {
            // For phi = 0.7, A_n = A_no, f_c = 32 MPa and h_ef = 100 mm this gives
            // 0.7*10*5.657*1000 ≈ 39600 N; an A_no of zero divides by zero.
            double result = phi * (A_n / A_no) * 10.0 * Math.Sqrt(f_c / GlobalUnitSystem.Stress.MPa) * Math.Pow(h_ef / GlobalUnitSystem.Length.mm, 1.5) * GlobalUnitSystem.Force.N;
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 17 (ACI 318 D.5.2.2)", "AnchorTensionConcreteBreakoutCapacity", "phi * (A_n / A_no) * 10.0 * Sqrt(f_c / MPa) * Pow(h_ef / mm, 1.5) * N", result, new string[] { "phi", "f_c", "h_ef", "A_n", "A_no" }, phi, f_c, h_ef, A_n, A_no);
            return result;
        }
    }
}
