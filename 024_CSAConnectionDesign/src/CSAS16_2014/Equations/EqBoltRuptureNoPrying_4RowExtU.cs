/*
 * Computes a no-prying value as twice the bolt force P_t times the sum of the distances d_0 and
 * d_1, optionally scaled by a factor, and labels it as a moment (force times distance). Both Calc
 * overloads do the arithmetic first. Only when logging is active do they pass the inputs and the
 * finished result to WriteToLog, which records the formula in symbolic and numeric form. Logging
 * never feeds back into the returned value. The formula is the same as in
 * EqBoltRuptureNoPrying_4RowExtS; only the reference label written to the log differs.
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
    public class EqBoltRuptureNoPrying_4RowExtU : EqEquation
    {
        /// <summary>
        /// Formats one log entry. Callers pass the already computed Result, so the logged numbers
        /// are exactly the returned ones.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double d_0, double d_1, double Result)
        {
            // MustApplyTimesFactor chooses between two templates: one prints the factor in slot 7,
            // the other omits it, so every later slot is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            { //Debug only
                // Array slots 0 to 5 are fixed tokens, so symbols and values start at slot 6.
                // Adding a term means renumbering every later placeholder in both the template and
                // the array.
                AddEquationToLog("{6} = {7} * (2*({8})*({9} + {10})) = {7} * (2*({11})*({12} + {13})) = {5}{14}{5}",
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
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 4-2",
                    EQuationPriority.Low);
            }
            else
            { //Debug only
                // The same layout without the factor: slot 6 is the result symbol, 7 to 9 are
                // symbol names, 10 to 12 are values and 13 is the result.
                AddEquationToLog("{6} = 2*({7})*({8} + {9}) = 2*({10})*({11} + {12}) = {5}{13}{5}",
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
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 4-2",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides four columns of bolts, with outermost bolt being extended
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double d_0, double d_1)
        {
            //ACTUAL CALCULATION
            double Result = TimesFactor * (2 * P_t * (d_0 + d_1));

            //Debug only 
            if (IsLogginActive())
            {
                // This runs after Result is fixed and has no effect on it.
                WriteToLog(TimesFactor, P_t, d_0, d_1, Result);
            }

            // Example: P_t = 40, d_0 = 500 and d_1 = 400 give 2 * 40 * 900 = 72000, and a factor
            // of 0.9 returns 64800. Zero P_t or zero distances give 0.
            return Result;
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides four columns of bolts, with outermost bolt being extended
        /// </summary>
        public static double Calc(double P_t, double d_0, double d_1)
        {
            //ACTUAL CALCULATION
            double Result = 2 * P_t * (d_0 + d_1);
            //Debug only 
            if (IsLogginActive())
            {
                // Passes 1 as the factor, so the template used depends on what
                // MustApplyTimesFactor returns for 1.
                WriteToLog(1, P_t, d_0, d_1, Result);
            }

            // Returns the same value as the factored overload called with a factor of 1.
            return Result;
        }
    }
}
