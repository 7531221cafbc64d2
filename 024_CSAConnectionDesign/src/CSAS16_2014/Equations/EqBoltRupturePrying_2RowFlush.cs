/*
 * Computes a with-prying value for a single distance d_1 by building two candidates, 2 * (P_t -
 * Q_max) * d_1 and 2 * T_b * d_1. It combines them with MathEx.Max and can scale the result by a
 * factor. The reduction by Q_max applies only to the first candidate, while the T_b candidate
 * ignores both P_t and Q_max. Each Calc overload computes first and then, only when IsLogginActive
 * is true, passes all inputs and the result to WriteToLog. WriteToLog prints the same Max
 * expression with symbol names and with numbers.
 */
using System.Linq;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations {
    /// <summary>
    /// Manual step : J3-3
    /// <br />
    /// Calculates the available strength of bolts 
    /// subjected to tension 
    /// </summary>
    public class EqBoltRupturePrying_2RowFlush : EqEquation {
        /// <summary>
        /// Receives the finished Result, so the logged Max matches the returned value. The
        /// parameter order follows the placeholder order used in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_t, double Q_max, double d_1, double T_b, double Result) {
            // MustApplyTimesFactor picks between a template that shows the factor in slot 7 and
            // one that leaves it out and numbers every later slot one lower.
            if (MustApplyTimesFactor(TimesFactor)) { //Debug only
                // Slots 0 to 5 are fixed tokens and 6 is the result symbol. Slots 8 to 11 name
                // P_t, Q_max, d_1 and T_b, 12 to 15 hold their values and 16 is the result. d_1
                // appears twice in each candidate list because both candidates multiply by it.
                AddEquationToLog("{6} = {7} * (Max(2*({8} - {9})*{10}, 2*({11})*{10})) = {7} * (Max(2*({12} - {13})*{14}, 2*({15})*{14})) = {5}{16}{5}",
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
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Q_max),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.T_b),
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        Q_max.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        T_b.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 3-2",
                    EQuationPriority.Low);
            } else { //Debug only
                // Without the factor, slots 7 to 10 are names, 11 to 14 are values and 15 is the
                // result.
                AddEquationToLog("{6} = Max(2*({7} - {8})*{9}, 2*({10})*{9}) = Max(2*({11} - {12})*{13}, 2*({14})*{13}) = {5}{15}{5}",
                    new string[] {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_tbePry),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.P_t),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Q_max),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d_1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.T_b),
                        P_t.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        Q_max.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        d_1.ToSmartString(DataType.DISTANCE_SMALL, "{2}[", "]{2}"),
                        T_b.ToSmartString(DataType.FORCE_LARGE, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}")
                    },
                    "AISC DG16 Table 3-2",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Manual step : J3-3
        /// <br />
        /// This variant provides two columns of bolts, both of which are flush 
        /// </summary>
        public static double Calc(double TimesFactor, double P_t, double Q_max, double d_1, double T_b) {
            //ACTUAL CALCULATION
            double Result = TimesFactor * MathEx.Max(new double[] { 
                2 * (P_t - Q_max) * d_1,
                2 * T_b * d_1
            });

            //Debug only 
            if (IsLogginActive()) {
                // This runs only after Result is fixed, and logging does not alter it.
                WriteToLog(TimesFactor, P_t, Q_max, d_1, T_b, Result);
            }

            // Example: P_t = 40, Q_max = 10, T_b = 25 and d_1 = 400 give candidates of 24000 and
            // 20000, and a plain maximum returns 24000, or 21600 with a factor of 0.9. If Q_max
            // exceeds P_t, the first candidate turns negative, so the T_b candidate decides.
            return Result;
        }

        /// <summary>
        /// Manual step : J3-3
        /// <br />
        /// This variant provides two columns of bolts, both of which are flush 
        /// </summary>
        public static double Calc(double P_t, double Q_max, double d_1, double T_b) {
            //ACTUAL CALCULATION
            double Result = MathEx.Max(new double[] { 
                2 * (P_t - Q_max) * d_1,
                2 * T_b * d_1
            });
            //Debug only 
            if (IsLogginActive()) {
                // Passes 1 as the factor, so the template used depends on MustApplyTimesFactor for
                // 1.
                WriteToLog(1, P_t, Q_max, d_1, T_b, Result);
            }

            // Returns the same value as the factored overload called with a factor of 1.
            return Result;
        }
    }
}
