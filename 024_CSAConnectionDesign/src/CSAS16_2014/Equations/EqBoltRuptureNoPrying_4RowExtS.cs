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
    /// This variant provides four columns of bolts, with outermost bolt being extended
    /// </summary>
    public class EqBoltRuptureNoPrying_4RowExtS : EqEquation {
        /// <summary>
        /// Writes the symbolic equation, then the same equation with values filled in, to the
        /// calculation log under the DG16 table reference. Array entries 0 to 5 are layout markers,
        /// so symbol names start at index 6. Inserting or reordering an entry shifts every
        /// placeholder in both format strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double d_0, double d_1, double Result) {
            // This selects the layout that shows the factor term. The other branch logs the bare
            // formula, with each placeholder one lower because the factor entry is absent.
            if (MustApplyTimesFactor(TimesFactor)) { //Debug only
                // {7} appears twice so the factor is printed in both the symbolic and the
                // substituted half. Marker {5} wraps the result on both sides.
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
                    "AISC DG16 Table 4-3",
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
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_0),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_1),
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 4-3",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides four columns of bolts, with outermost bolt being extended
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double d_0, double d_1) {
            //ACTUAL CALCULATION
            double Result = TimesFactor * (2 * P_t * (d_0 + d_1));
 
            //Debug only 
            if (IsLogginActive()) {
                // Logging runs after Result is fixed and only receives it, so switching the log on
                // or off never changes the returned value.
                WriteToLog(TimesFactor, P_t, d_0, d_1, Result);
            }

            // Example: P_t = 40, d_0 = 500, d_1 = 400 gives 2*40*900 = 72000. With a factor of 0.9
            // the result is 64800.
            return Result;
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides four columns of bolts, with outermost bolt being extended
        /// </summary>
        public static double Calc(double P_t, double d_0, double d_1) {
            //ACTUAL CALCULATION
            double Result = 2 * P_t * (d_0 + d_1);
            //Debug only 
            if (IsLogginActive()) {
                WriteToLog(1, P_t, d_0, d_1, Result);
            }

            return Result;
        }
    }
}
