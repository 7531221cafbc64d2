using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations {
    /// <summary>
    /// Manual step : J4-1
    /// <br />
    /// Calculates the maximum available strength of a Shear Plate attached 
    /// to a supporting member or supported beam with bolts or welds, or of 
    /// a Flange Plate attached to the flange of a supporting column with welds 
    /// (for extended shear plate connection, S series)
    /// <br />
    /// This variant provides eight columns of bolts, with both outer bolts being extended
    /// </summary>
    public class EqBoltRuptureNoPrying_8RowExtS : EqEquation {
        /// <summary>
        /// There are four row distances, d_0 to d_3. The format strings and the array must list
        /// them in the same order, because placeholders are positional. A mismatch pairs a symbol
        /// with the wrong value in the report.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double d_0, double d_1, double d_2, double d_3, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) { //Debug only
                // Factored layout: names at 8 to 12, values at 13 to 17, result at 18.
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
                    "AISC DG16 Table 4-6",
                    EQuationPriority.Low);
            } else { //Debug only
                // Unfactored layout: names at 7 to 11, values at 12 to 16, result at 17.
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
                    "AISC DG16 Table 4-6",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides eight columns of bolts, with both outer bolts being extended
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double d_0, double d_1, double d_2, double d_3) {
            //ACTUAL CALCULATION
            double Result = TimesFactor * (2 * P_t * (d_0 + d_1 + d_2 + d_3));

            //Debug only 
            if (IsLogginActive()) {
                // Inputs are not checked, so a NaN in any distance or in P_t carries into Result
                // and into the log.
                WriteToLog(TimesFactor, P_t, d_0, d_1, d_2, d_3, Result);
            }

            return Result;
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides eight columns of bolts, with both outer bolts being extended
        /// </summary>
        public static double Calc(double P_t, double d_0, double d_1, double d_2, double d_3) {
            //ACTUAL CALCULATION
            double Result = 2 * P_t * (d_0 + d_1 + d_2 + d_3);
            //Debug only 
            if (IsLogginActive()) {
                WriteToLog(1, P_t, d_0, d_1, d_2, d_3, Result);
            }

            // Example: P_t = 40 with distances 600, 500, 300, 200 gives 2*40*1600 = 128000. A
            // factor of 0.75 gives 96000.
            return Result;
        }
    }
}
