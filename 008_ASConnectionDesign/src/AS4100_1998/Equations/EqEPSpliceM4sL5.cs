/*
 * Computes Lp for DG24 equation 4.11.5-5, a ratio that uses the same divisor k_ep*e1' + e2 as
 * equation 4.11.5-3, optionally multiplied by a factor. If logging is active, each Calc overload
 * then passes its inputs and result to WriteToLog. WriteToLog writes the formula with Nomenclature
 * names and again with formatted values. The parameter order e1', d, g_ep, k_ep, e2, d' differs
 * from the other Lp equations, so positional callers must follow this signature.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design and Geometry Guide 24 - Equation 4.11.5-5
    /// </summary>
    public class EqEPSpliceM4sL5 : EqEquation
    {
        /// <summary>
        /// The symbol list 719, 114, 747, 751, 723, 717 follows the parameter order. k_ep alone is
        /// printed with ToSmartString(0) and no {2} wrapper.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima, double Result)
        {
            //Write to log em_eq_ml_unit
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor is at {7}, symbols at {8} to {13}, values at {14} to {19} and the
                // result at {20}. Slots {11} and {12} appear several times because k_ep and e2
                // recur in the formula.
                AddEquationToLog(
                      "{6} = {7} * " +
                      "(({8}*(({9} - {10})*{11} + {12}) + {12}*({12} + {13} - {11}*{10}))/({11}*{8} + {12})) = " +
                      "{7} * " +
                      "(({14}*(({15} - {16})*{17} + {18}) + {18}*({18} + {19} - {17}*{16}))/({17}*{14} + {18})) = " +
                      "{5}{20}{5}",

                      // Parameters
                      new string[] {
                      "~*s~",
                      "~*S~",
                      "~Unit1~",
                      "~symbol~",
                      "~*I~",
                      "~*B~",
                      Nomenclature.DisplayName(741),
                      TimesFactor.ToSmartString(0), // TimesFactor
                      Nomenclature.DisplayName(719),
                      Nomenclature.DisplayName(114),
                      Nomenclature.DisplayName(747),
                      Nomenclature.DisplayName(751),
                      Nomenclature.DisplayName(723),
                      Nomenclature.DisplayName(717),
                      e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      d.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      g_ep.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      k_ep.ToSmartString(0),
                      e_2.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      d_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      Result.ToSmartString((DataType)8, "{2}[", "]{2}") },
                      "DG24 Sec. 4.11.5",
                      (EQuationPriority)2
                    );
            }
            else
            {
                // Unfactored layout: symbols {7} to {12}, values {13} to {18}, result {19}. The
                // formula text must match the factored branch.
                AddEquationToLog(
                      "{6} = " +
                      "({7}*(({8} - {9})*{10} + {11}) + {11}*({11} + {12} - {10}*{9}))/({10}*{7} + {11}) = " +
                      "({13}*(({14} - {15})*{16} + {17}) + {17}*({17} + {18} - {16}*{15}))/({16}*{13} + {17}) = " +
                      "{5}{19}{5}",

                      // Parameters
                      new string[] {
                      "~*s~",
                      "~*S~",
                      "~Unit1~",
                      "~symbol~",
                      "~*I~",
                      "~*B~",
                      Nomenclature.DisplayName(741),
                      Nomenclature.DisplayName(719),
                      Nomenclature.DisplayName(114),
                      Nomenclature.DisplayName(747),
                      Nomenclature.DisplayName(751),
                      Nomenclature.DisplayName(723),
                      Nomenclature.DisplayName(717),
                      e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      d.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      g_ep.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      k_ep.ToSmartString(0),
                      e_2.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      d_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      Result.ToSmartString((DataType)8, "{2}[", "]{2}") },
                      "DG24 Sec. 4.11.5",
                      (EQuationPriority)2
                    );
            }
        }

        /// <summary>
        /// Equation 4.11.5-5 in em_eq_ml_mnl_sim
        /// </summary>
        /// <param name="TimesFactor">Numeric parameter "{*s~}" default value = "1"</param>
        /// <returns>Lp</returns>
        public static double Calc(double TimesFactor, double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima)
        {
            // The numerator is e1'*((d - g_ep)*k_ep + e2) + e2*(e2 + d' - k_ep*g_ep). Example:
            // e1'=30, d=300, g_ep=50, k_ep=0.5, e2=40, d'=60 gives 30*165 = 4950 and 40*75 = 3000,
            // so 7950/55 ≈ 144.55. A zero divisor yields infinity or NaN rather than an exception.
            double Result = TimesFactor * ((e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2));


            // Logging follows the computation and does not alter the result.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_1prima, d, g_ep, k_ep, e_2, d_prima, Result);
            }
            return Result;
        }

        /// <summary>
        /// Equation 4.11.5-5 in em_eq_ml_mnl_sim
        /// </summary>
        /// <returns>Lp</returns>
        public static double Calc(double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima)
        {
            // Identical to the factored expression without the multiplier; change the two
            // together.
            double Result = (e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2);


            if (IsLogginActive())
            {
                // Passes 1 as the factor, so MustApplyTimesFactor decides which template is
                // written.
                WriteToLog(1, e_1prima, d, g_ep, k_ep, e_2, d_prima, Result);
            }
            return Result;
        }
    }
}
