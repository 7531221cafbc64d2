using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations {
    /// <summary>
    /// Manual step : J3-2,3-4,f
    /// <br />
    /// Calculates the available strength of bolts 
    /// subjected to tension 
    /// </summary>
    public class EqBoltRuptureNoPrying_4RowFlush : EqEquation {
        /// <summary>
        /// The flush layout takes d_1 and d_2 rather than d_0 and d_1. The names at 9 and 10 must
        /// match the values at 12 and 13 so the symbolic and substituted halves line up.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double d_1, double d_2, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) { //Debug only
                // The factor multiplies the whole bracket, and the log text reproduces that
                // grouping. Scaling the sum equals scaling each row.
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
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_2),
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 3-3",
                    EQuationPriority.Low);
            } else { //Debug only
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
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_2),
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_2.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 3-3",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Manual step : J3-2,3-4,f
        /// <br />
        /// This variant provides four columns of bolts, with both inner bolts being flush 
        /// <br />
        /// Use OF equivallent value for d_1
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double d_1, double d_2) {
            //ACTUAL CALCULATION
            double Result = TimesFactor * (2 * P_t * (d_1 + d_2));

            //Debug only 
            if (IsLogginActive()) {
                // The factored result is exactly TimesFactor times the value the unfactored
                // overload computes from the same inputs.
                WriteToLog(TimesFactor, P_t, d_1, d_2, Result);
            }

            return Result;
        }

        /// <summary>
        /// Manual step : J3-2,3-4,f
        /// <br />
        /// This variant provides four columns of bolts, with both inner bolts being flush 
        /// <br />
        /// Use OF equivallent value for d_1
        /// </summary>
        public static double Calc(double P_t, double d_1, double d_2) {
            //ACTUAL CALCULATION
            double Result = 2 * P_t * (d_1 + d_2);
            //Debug only 
            if (IsLogginActive()) {
                WriteToLog(1, P_t, d_1, d_2, Result);
            }

            // Example: P_t = 40, d_1 = 350, d_2 = 250 gives 2*40*600 = 48000.
            return Result;
        }
    }
}
