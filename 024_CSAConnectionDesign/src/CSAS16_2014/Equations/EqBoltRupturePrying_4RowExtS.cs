using System.Linq;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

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
    public class EqBoltRupturePrying_4RowExtS : EqEquation {
        /// <summary>
        /// The log lists the four candidates in the same order as the array in Calc. Changing one
        /// term means changing it in both Calc overloads and in both format strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double T_b, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) { //Debug only
                // Factored layout: P_t name {8} is reused in three terms, Q_maxo is {9}, d_0 {10},
                // Q_maxi {11}, d_1 {12}, T_b {13}. Values follow at 14 to 19, and the result is at
                // 20.
                AddEquationToLog("{6} = {7} * (Max(2*({8} - {9})*{10} + 2*({8} - {11})*{12}, 2*({8} - {9})*{10} + 2*({13})*{12}, 2*({8} - {11})*{12} + 2*({13})*{10}, 2*({13})*({10} + {12}))) = {7} * (Max(2*({14} - {15})*{16} + 2*({14} - {17})*{18}, 2*({14} - {15})*{16} + 2*({19})*{18}, 2*({14} - {17})*{18} + 2*({19})*{16}, 2*({19})*({16} + {18}))) = {5}{20}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_tbePry),
                        TimesFactor.ToSmartString(DataType.FACTOR),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.P_t),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Q_maxo),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_0),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Q_maxi),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.T_b),
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        Q_maxo.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        T_b.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 4-3",
                    EQuationPriority.Low);
            } else { //Debug only
                // Unfactored layout: every index drops by one, giving names 7 to 12, values 13 to
                // 18 and the result at 19.
                AddEquationToLog("{6} = Max(2*({7} - {8})*{9} + 2*({7} - {10})*{11}, 2*({7} - {8})*{9} + 2*({12})*{11}, 2*({7} - {10})*{11} + 2*({12})*{9}, 2*({12})*({9} + {11})) = Max(2*({13} - {14})*{15} + 2*({13} - {16})*{17}, 2*({13} - {14})*{15} + 2*({18})*{17}, 2*({13} - {16})*{17} + 2*({18})*{15}, 2*({18})*({15} + {17})) = {5}{19}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_tbePry),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.P_t),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Q_maxo),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_0),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Q_maxi),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.T_b),
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        Q_maxo.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_0.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        Q_maxi.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        T_b.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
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
        public static double Calc(double TimesFactor, double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double T_b) {
            //ACTUAL CALCULATION
            double Result = TimesFactor * MathEx.Max(new double[] { 
                2 * (P_t - Q_maxo) * d_0 + 2 * (P_t - Q_maxi) * d_1,
                2 * (P_t - Q_maxo) * d_0 + 2 * T_b * d_1,
                2 * (P_t - Q_maxi) * d_1 + 2 * T_b * d_0,
                2 * T_b * (d_0 + d_1)
            });

            //Debug only 
            if (IsLogginActive()) {
                // The first candidate uses P_t minus Q for both rows. The second pairs P_t minus
                // Q_maxo with d_0 and T_b with d_1. The third pairs P_t minus Q_maxi with d_1 and
                // T_b with d_0. The last uses T_b for both rows.
                WriteToLog(TimesFactor, P_t, Q_maxo, d_0, Q_maxi, d_1, T_b, Result);
            }

            // Example: P_t = 40, Q_maxo = 10, Q_maxi = 5, T_b = 25, d_0 = 500, d_1 = 400. The
            // candidates are 58000, 50000, 53000 and 45000, so Max is 58000. A factor of 0.9 gives
            // 52200.
            return Result;
        }

        /// <summary>
        /// Manual step : J4-1
        /// <br />
        /// This variant provides four columns of bolts, with outermost bolt being extended
        /// </summary>
        public static double Calc(double P_t, double Q_maxo, double d_0, double Q_maxi, double d_1, double T_b) {
            //ACTUAL CALCULATION
            double Result = MathEx.Max(new double[] { 
                2 * (P_t - Q_maxo) * d_0 + 2 * (P_t - Q_maxi) * d_1,
                2 * (P_t - Q_maxo) * d_0 + 2 * T_b * d_1,
                2 * (P_t - Q_maxi) * d_1 + 2 * T_b * d_0,
                2 * T_b * (d_0 + d_1)
            });
            //Debug only 
            if (IsLogginActive()) {
                // The factored overload applies its factor after Max, so for a positive factor it
                // picks the same candidate as this overload.
                WriteToLog(1, P_t, Q_maxo, d_0, Q_maxi, d_1, T_b, Result);
            }

            // Q_maxi appears only in the first and third candidates, so it affects the result only
            // when one of those candidates is the largest.
            return Result;
        }
    }
}
