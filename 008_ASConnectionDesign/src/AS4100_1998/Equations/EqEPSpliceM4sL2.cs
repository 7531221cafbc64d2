/*
 * Computes Lp for DG24 equation 4.11.5-2 as b' + 2*(e1' + e2), optionally multiplied by a factor.
 * When logging is active, Calc hands the inputs and the result to WriteToLog. WriteToLog fills one
 * of two templates with Nomenclature names and formatted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design and Geometry Guide 24 - Equation 4.11.5-2
    /// </summary>
    public class EqEPSpliceM4sL2 : EqEquation
    {
        /// <summary>
        /// Symbols are taken from Nomenclature in the same order as the parameters, b' then e1'
        /// then e2, so each name slot pairs with the value slot the same distance further on.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_prima, double e_1prima, double e_2, double Result)
        {
            //Write to log em_eq_ml_unit
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor is at {7}, symbols at {8} to {10}, values at {11} to {13} and the
                // result at {14}.
                AddEquationToLog(
                      "{6} = {7} * " +
                      "({8} + 2.0*({9} + {10})) = " +
                      "{7} * " +
                      "({11} + 2.0*({12} + {13})) = " +
                      "{5}{14}{5}",

                      // Parameters
                      new string[] {
                      "~*s~",
                      "~*S~",
                      "~Unit1~",
                      "~symbol~",
                      "~*I~",
                      "~*B~",
                      Nomenclature.DisplayName(738),
                      TimesFactor.ToSmartString(0), // TimesFactor
                      Nomenclature.DisplayName(748),
                      Nomenclature.DisplayName(719),
                      Nomenclature.DisplayName(723),
                      b_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_2.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      Result.ToSmartString((DataType)8, "{2}[", "]{2}") },
                      "DG24 Sec. 4.11.5",
                      (EQuationPriority)2
                    );
            }
            else
            {
                // Without the factor, the outer parentheses are dropped and every index after {6}
                // moves down by one: symbols {7} to {9}, values {10} to {12}, result {13}.
                AddEquationToLog(
                      "{6} = " +
                      "{7} + 2.0*({8} + {9}) = " +
                      "{10} + 2.0*({11} + {12}) = " +
                      "{5}{13}{5}",

                      // Parameters
                      new string[] {
                      "~*s~",
                      "~*S~",
                      "~Unit1~",
                      "~symbol~",
                      "~*I~",
                      "~*B~",
                      Nomenclature.DisplayName(738),
                      Nomenclature.DisplayName(748),
                      Nomenclature.DisplayName(719),
                      Nomenclature.DisplayName(723),
                      b_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_2.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      Result.ToSmartString((DataType)8, "{2}[", "]{2}") },
                      "DG24 Sec. 4.11.5",
                      (EQuationPriority)2
                    );
            }


        }

        /// <summary>
        /// Equation 4.11.5-2 in em_eq_ml_mnl_sim
        /// </summary>
        /// <param name="TimesFactor">Numeric parameter "{*s~}" default value = "1"</param>
        /// <returns>Lp</returns>
        public static double Calc(double TimesFactor, double b_prima, double e_1prima, double e_2)
        {
            // Example: b'=100, e1'=30, e2=40 gives 100 + 2*70 = 240, and a factor of 2 makes it
            // 480. No input is checked, so zero or negative values pass straight through.
            double Result = TimesFactor * (b_prima + 2.0 * (e_1prima + e_2));

            // Logging follows the computation and cannot change the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_prima, e_1prima, e_2, Result);
            }
            return Result;
        }

        /// <summary>
        /// Equation 4.11.5-2 in em_eq_ml_mnl_sim
        /// </summary>
        /// <returns>Lp</returns>
        public static double Calc(double b_prima, double e_1prima, double e_2)
        {
            // Same sum without the multiplier; keep it in step with the factored overload.
            double Result = b_prima + 2.0 * (e_1prima + e_2);

            if (IsLogginActive())
            {
                // Passes 1 so the log goes through the same MustApplyTimesFactor test as the
                // factored overload.
                WriteToLog(1, b_prima, e_1prima, e_2, Result);
            }
            return Result;
        }
    }
}
