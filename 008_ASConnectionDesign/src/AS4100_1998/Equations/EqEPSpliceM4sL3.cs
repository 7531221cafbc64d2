/*
 * Computes Lp for DG24 equation 4.11.5-3 from b', g_ep, e2, e1' and k_ep, optionally multiplied by
 * a factor. If logging is active, each Calc overload then passes its inputs and result to
 * WriteToLog. WriteToLog writes the formula once with Nomenclature names and once with formatted
 * values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design and Geometry Guide 24 - Equation 4.11.5-3
    /// </summary>
    public class EqEPSpliceM4sL3 : EqEquation
    {
        /// <summary>
        /// k_ep is formatted with ToSmartString(0) and without the {2} wrapper, unlike the lengths.
        /// Symbols are listed as b', g_ep, e2, e1', k_ep to match the parameter order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_prima, double g_ep, double e_2, double e_1prima, double k_ep, double Result)
        {
            //Write to log em_eq_ml_unit
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor is at {7}, symbols at {8} to {12}, values at {13} to {17} and the
                // result at {18}. The text "2*" mirrors the 2.0 multiplier in the code.
                AddEquationToLog(
                      "{6} = {7} * " +
                      "({8} - 2.0*{9} + (2*{10}*({11} + {10} + {9}*(1 - {12})))/({12}*{11} + {10})) = " +
                      "{7} * " +
                      "({13} - 2.0*{14} + (2*{15}*({16} + {15} + {14}*(1 - {17})))/({17}*{16} + {15})) = " +
                      "{5}{18}{5}",

                      // Parameters
                      new string[] {
                      "~*s~",
                      "~*S~",
                      "~Unit1~",
                      "~symbol~",
                      "~*I~",
                      "~*B~",
                      Nomenclature.DisplayName(739),
                      TimesFactor.ToSmartString(0), // TimesFactor
                      Nomenclature.DisplayName(748),
                      Nomenclature.DisplayName(747),
                      Nomenclature.DisplayName(723),
                      Nomenclature.DisplayName(719),
                      Nomenclature.DisplayName(751),
                      b_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      g_ep.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_2.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      k_ep.ToSmartString(0),
                      Result.ToSmartString((DataType)8, "{2}[", "]{2}") },
                      "DG24 Sec. 4.11.5",
                      (EQuationPriority)2
                    );
            }
            else
            {
                // Unfactored layout: symbols at {7} to {11}, values at {12} to {16} and the result
                // at {17}. Formula edits must match the factored branch.
                AddEquationToLog(
                      "{6} = " +
                      "{7} - 2.0*{8} + (2*{9}*({10} + {9} + {8}*(1 - {11})))/({11}*{10} + {9}) = " +
                      "{12} - 2.0*{13} + (2*{14}*({15} + {14} + {13}*(1 - {16})))/({16}*{15} + {14}) = " +
                      "{5}{17}{5}",

                      // Parameters
                      new string[] {
                      "~*s~",
                      "~*S~",
                      "~Unit1~",
                      "~symbol~",
                      "~*I~",
                      "~*B~",
                      Nomenclature.DisplayName(739),
                      Nomenclature.DisplayName(748),
                      Nomenclature.DisplayName(747),
                      Nomenclature.DisplayName(723),
                      Nomenclature.DisplayName(719),
                      Nomenclature.DisplayName(751),
                      b_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      g_ep.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_2.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      k_ep.ToSmartString(0),
                      Result.ToSmartString((DataType)8, "{2}[", "]{2}") },
                      "DG24 Sec. 4.11.5",
                      (EQuationPriority)2
                    );
            }
        }

        /// <summary>
        /// Equation 4.11.5-3 in em_eq_ml_mnl_sim
        /// </summary>
        /// <param name="TimesFactor">Numeric parameter "{*s~}" default value = "1"</param>
        /// <returns>Lp</returns>
        public static double Calc(double TimesFactor, double b_prima, double g_ep, double e_2, double e_1prima, double k_ep)
        {
            // C# precedence computes 2.0*e2*(e1' + e2 + g_ep*(1 - k_ep)) first and only then
            // divides by (k_ep*e1' + e2). Example: b'=200, g_ep=50, e2=40, e1'=30, k_ep=0.5 gives
            // 2*40*95 = 7600 and a divisor of 15 + 40 = 55, so 200 - 100 + 138.18 ≈ 238.18. With
            // k_ep = 1 the g_ep term inside the bracket drops out. When k_ep*e1' equals -e2, the
            // divisor is zero and the result becomes infinity or NaN.
            double Result = TimesFactor * (b_prima - 2.0 * g_ep + 2.0 * e_2 * (e_1prima + e_2 + g_ep * (1 - k_ep)) / (k_ep * e_1prima + e_2));

            // Logging runs after the value is computed, so it never affects the result.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_prima, g_ep, e_2, e_1prima, k_ep, Result);
            }
            return Result;
        }

        /// <summary>
        /// Equation 4.11.5-3 in em_eq_ml_mnl_sim
        /// </summary>
        /// <returns>Lp</returns>
        public static double Calc(double b_prima, double g_ep, double e_2, double e_1prima, double k_ep)
        {
            // Same expression without the factor; edit both overloads together.
            double Result = b_prima - 2.0 * g_ep + 2.0 * e_2 * (e_1prima + e_2 + g_ep * (1 - k_ep)) / (k_ep * e_1prima + e_2);

            if (IsLogginActive())
            {
                // Passes 1 as the factor, leaving the choice of template to MustApplyTimesFactor.
                WriteToLog(1, b_prima, g_ep, e_2, e_1prima, k_ep, Result);
            }
            return Result;
        }
    }
}
