/*
 * Computes a no-prying value as twice the bolt force P_t times the sum of three distances, d_0,
 * d_1 and d_2, optionally multiplied by a factor, and labels the result as a moment. Each Calc
 * overload evaluates the formula first. Only if IsLogginActive is true does it pass every input
 * and the result to WriteToLog, which writes the symbolic and numeric forms as one entry. The
 * returned value never depends on logging. It differs from the four-bolt variant only by the extra
 * d_2 term.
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
    public class EqBoltRuptureNoPrying_6RowExtU : EqEquation
    {
        /// <summary>
        /// Receives the finished Result, so the log shows the same number the caller gets back.
        /// Adding or removing a distance means changing this signature and both templates together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double d_0, double d_1, double d_2, double Result)
        {
            // MustApplyTimesFactor picks the template. The factored one puts the factor in slot 7,
            // which shifts every later slot up by one compared with the plain one.
            if (MustApplyTimesFactor(TimesFactor))
            { //Debug only
                // Slots 0 to 5 are fixed tokens. Slot 6 is the result symbol, 7 is the factor, 8
                // to 11 are symbol names, 12 to 15 are values and 16 is the result. Each
                // placeholder must match this array order.
                AddEquationToLog("{6} = {7} * (2*({8})*({9} + {10} + {11})) = {7} * (2*({12})*({13} + {14} + {15})) = {5}{16}{5}",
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
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 4-4",
                    EQuationPriority.Low);
            }
            else
            { //Debug only
                // Without the factor, slots 7 to 10 are symbol names, 11 to 14 are values and 15
                // is the result.
                AddEquationToLog("{6} = 2*({7})*({8} + {9} + {10}) = 2*({11})*({12} + {13} + {14}) = {5}{15}{5}",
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
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 4-4",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides six columns of bolts, with outer bolts being extended
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double d_0, double d_1, double d_2)
        {
            //ACTUAL CALCULATION
            double Result = TimesFactor * (2 * P_t * (d_0 + d_1 + d_2));

            //Debug only 
            if (IsLogginActive())
            {
                // This runs only after Result is computed and does not change it.
                WriteToLog(TimesFactor, P_t, d_0, d_1, d_2, Result);
            }

            // Example: P_t = 40, d_0 = 500, d_1 = 400 and d_2 = 300 give 2 * 40 * 1200 = 96000,
            // and a factor of 0.9 returns 86400. A negative distance would lower the sum, because
            // nothing here checks the sign of the inputs.
            return Result;
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides six columns of bolts, with outer bolts being extended
        /// </summary>
        public static double Calc(double P_t, double d_0, double d_1, double d_2)
        {
            //ACTUAL CALCULATION
            double Result = 2 * P_t * (d_0 + d_1 + d_2);
            //Debug only 
            if (IsLogginActive())
            {
                // Passes 1 as the factor, so the template chosen follows MustApplyTimesFactor for
                // 1.
                WriteToLog(1, P_t, d_0, d_1, d_2, Result);
            }

            // Returns the same value as the factored overload called with 1.
            return Result;
        }
    }
}
