/*
 * Computes Lp for DG24 equation 4.11.5-4 as the plain sum d' + e1' + e2, optionally multiplied by
 * a factor. If logging is active, each Calc overload then passes its inputs and result to
 * WriteToLog. WriteToLog writes the sum with Nomenclature names and again with formatted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Design and Geometry Guide 24 - Equation 4.11.5-4
    /// </summary>
    public class EqEPSpliceM4sL4 : EqEquation
    {
        /// <summary>
        /// The three symbols are listed as d', e1', e2 to match the parameters. Every value,
        /// including the result, is formatted with DataType 8 inside the {2} wrapper.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_prima, double e_1prima, double e_2, double Result)
        {
            //Write to log em_eq_ml_unit
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor is at {7}, symbols at {8} to {10}, values at {11} to {13} and the
                // result at {14}. The parentheses show that the factor scales the whole sum.
                AddEquationToLog(
                      "{6} = {7} * " +
                      "({8} + {9} + {10}) = " +
                      "{7} * " +
                      "({11} + {12} + {13}) = " +
                      "{5}{14}{5}",

                      // Parameters
                      new string[] {
                      "~*s~",
                      "~*S~",
                      "~Unit1~",
                      "~symbol~",
                      "~*I~",
                      "~*B~",
                      Nomenclature.DisplayName(740),
                      TimesFactor.ToSmartString(0), // TimesFactor
                      Nomenclature.DisplayName(717),
                      Nomenclature.DisplayName(719),
                      Nomenclature.DisplayName(723),
                      d_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_2.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      Result.ToSmartString((DataType)8, "{2}[", "]{2}") },
                      "DG24 Sec. 4.11.5",
                      (EQuationPriority)2
                    );
            }
            else
            {
                // Without a factor the parentheses are dropped and the indices shift down by one:
                // symbols {7} to {9}, values {10} to {12}, result {13}.
                AddEquationToLog(
                      "{6} = " +
                      "{7} + {8} + {9} = " +
                      "{10} + {11} + {12} = " +
                      "{5}{13}{5}",

                      // Parameters
                      new string[] {
                      "~*s~",
                      "~*S~",
                      "~Unit1~",
                      "~symbol~",
                      "~*I~",
                      "~*B~",
                      Nomenclature.DisplayName(740),
                      Nomenclature.DisplayName(717),
                      Nomenclature.DisplayName(719),
                      Nomenclature.DisplayName(723),
                      d_prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_1prima.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      e_2.ToSmartString((DataType)8, "{2}[", "]{2}"),
                      Result.ToSmartString((DataType)8, "{2}[", "]{2}") },
                      "DG24 Sec. 4.11.5",
                      (EQuationPriority)2
                    );
            }


        }

        /// <summary>
        /// Equation 4.11.5-4 in em_eq_ml_mnl_sim
        /// </summary>
        /// <param name="TimesFactor">Numeric parameter "{*s~}" default value = "1"</param>
        /// <returns>Lp</returns>
        public static double Calc(double TimesFactor, double d_prima, double e_1prima, double e_2)
        {
            // Example: d'=60, e1'=30, e2=40 gives 130, and a factor of 1.5 gives 195. Nothing is
            // validated, so a negative input simply shortens the sum.
            double Result = TimesFactor * (d_prima + e_1prima + e_2);

            // The check follows the computation, so logging cannot change the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        }

        /// <summary>
        /// Equation 4.11.5-4 in em_eq_ml_mnl_sim
        /// </summary>
        /// <returns>Lp</returns>
        public static double Calc(double d_prima, double e_1prima, double e_2)
        {
            // Same sum as the factored overload with the factor left out.
            double Result = d_prima + e_1prima + e_2;

            if (IsLogginActive())
            {
                // Passes 1 so the template is chosen by the same MustApplyTimesFactor test as in
                // the factored overload.
                WriteToLog(1, d_prima, e_1prima, e_2, Result);
            }
            return Result;
        }
    }
}
