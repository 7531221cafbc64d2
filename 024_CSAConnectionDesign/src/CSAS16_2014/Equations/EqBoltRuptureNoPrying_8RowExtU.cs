/*
 * Computes a no-prying value as twice the bolt force P_t times the sum of four distances, d_0 to
 * d_3, optionally scaled by a factor, and labels the result as a moment. Each Calc overload
 * finishes the arithmetic before it checks IsLogginActive. WriteToLog then records the formula
 * with symbol names and with the actual numbers, using one of two templates depending on the
 * factor. The arithmetic and the logged text are the same as in EqBoltRuptureNoPrying_8RowExtS.
 * Only the reference label written to the log differs, so a change to the formula has to be made
 * in both classes.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Manual step : J4-1
    /// <br />
    /// Calculates the maximum available strength of Flange Cover Plate
    /// </summary>
    public class EqBoltRuptureNoPrying_8RowExtU : EqEquation
    {
        /// <summary>
        /// Takes the computed Result rather than recomputing it, so the log cannot drift from the
        /// returned value. The order of parameters matches the placeholder order in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double d_0, double d_1, double d_2, double d_3, double Result)
        {
            // MustApplyTimesFactor selects the template. Only the factored template has a slot for
            // the factor, so the two arrays differ by one entry and their indices differ by one
            // after slot 6.
            if (MustApplyTimesFactor(TimesFactor))
            { //Debug only
                // Slots 0 to 5 are fixed tokens, 6 is the result symbol and 7 is the factor. Slots
                // 8 to 12 are the names of P_t and d_0 to d_3, 13 to 17 are the matching values
                // and 18 is the result. A mismatched index would print the wrong quantity, not
                // raise an error.
                AddEquationToLog("{6} = {7} * (2*({8})*({9} + {10} + {11} + {12})) = {7} * (2*({13})*({14} + {15} + {16} + {17})) = {5}{18}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_tbeNoPry),
                        TimesFactor.ToSmartString(DataType.FACTOR),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.P_t),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_0),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_2),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_3),
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_3.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 4-5",
                    EQuationPriority.Low);
            }
            else
            { //Debug only
                // In the unfactored layout, slots 7 to 11 are names, 12 to 16 are values and 17 is
                // the result.
                AddEquationToLog("{6} = 2*({7})*({8} + {9} + {10} + {11}) = 2*({12})*({13} + {14} + {15} + {16}) = {5}{17}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_tbeNoPry),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.P_t),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_0),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_2),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_3),
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_3.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 4-5",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides eight columns of bolts, with both outer bolts being extended
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double d_0, double d_1, double d_2, double d_3)
        {
            //ACTUAL CALCULATION
            double Result = TimesFactor * (2 * P_t * (d_0 + d_1 + d_2 + d_3));

            //Debug only 
            if (IsLogginActive())
            {
                // This is a side effect only, and Result is already final.
                WriteToLog(TimesFactor, P_t, d_0, d_1, d_2, d_3, Result);
            }

            // Example: P_t = 40, d_0 = 500, d_1 = 400, d_2 = 300 and d_3 = 200 give 2 * 40 * 1400
            // = 112000, and a factor of 0.9 returns 100800. If every distance is zero, the result
            // is 0 whatever P_t is.
            return Result;
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides eight columns of bolts, with both outer bolts being extended
        /// </summary>
        public static double Calc(double P_t, double d_0, double d_1, double d_2, double d_3)
        {
            //ACTUAL CALCULATION
            double Result = 2 * P_t * (d_0 + d_1 + d_2 + d_3);
            //Debug only 
            if (IsLogginActive())
            {
                // Passes 1 as the factor, so the choice of template depends on what
                // MustApplyTimesFactor returns for 1.
                WriteToLog(1, P_t, d_0, d_1, d_2, d_3, Result);
            }

            // Returns the same value as the factored overload with a factor of 1.
            return Result;
        }
    }
}
