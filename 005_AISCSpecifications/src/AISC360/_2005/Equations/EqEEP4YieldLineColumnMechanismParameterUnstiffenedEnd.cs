/*
 * Provides the end-region variant of the yield-line mechanism parameter as two alternative
 * formulas plus the test that separates them. Condition compares s with L_ev within a small
 * tolerance. CalcTrue uses L_ev in the h_0 terms, and CalcFalse uses s in those terms, which is
 * the same expression as the unstiffened non-end equation. Nothing here links the three methods,
 * so a caller must evaluate Condition and then call the matching Calc method. Each public method
 * logs only when logging is active, through a private writer that formats symbol and value
 * templates into the shared equation log.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// DG4 Table 3.4, AISC 358 Table 6.5
    /// </summary>
    public class EqEEP4YieldLineColumnMechanismParameterUnstiffenedEnd : EqEquation
    {
        #region メソッド(ログ出力)
        /// <summary>
        /// Logs the symbolic comparison, the numeric comparison, and the boolean result. Unlike the
        /// formula logs, it passes no reference text.
        /// </summary>
        private static void WriteConditionToLog(double s, double L_ev, bool Result)
        {
            // {6} and {7} are the display names for s and L_ev, {8} and {9} are their formatted
            // values, and {10} is the result converted to text; {3} and {5} are markup tokens
            // taken from the first six entries.
            AddEquationToLog("{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}"
                             , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                                , EquationNomenclatureAISC360.DisplayName(661)
                                                , EquationNomenclatureAISC360.DisplayName(381)
                                                , s.ToSmartString(DataType.LengthDataType)
                                                , L_ev.ToSmartString(DataType.LengthDataType)
                                                , Convert.ToString(Result)}, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Logs the CalcTrue formula, which uses L_ev in place of s in both h_0 terms; L_ev's name
        /// and value are added to the array, so its indices differ from WriteCalcFalseToLog.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_cf, double h_1, double s, double h_0, double L_ev, double g, double c_EEP, double Result)
        {

            // With the multiplier at {7}, names run from {8} (b_cf) to {14} (c_EEP), values run
            // from {15} to {21}, and the result is at {22}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/(2*{12}))) + 2/{13}*({9}*({10} + 3*{14}/4) + {11}*({12} + {14}/4) + {14}{1}2{1}/2) + {13}/2) = {7} * ({15}/2*({16}*(1/{17}) + {18}*(1/(2*{19}))) + 2/{20}*({16}*({17} + 3*{21}/4) + {18}*({19} + {21}/4) + {21}{1}2{1}/2) + {20}/2) = {5}{22}{5}"
                                 , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                                , EquationNomenclatureAISC360.DisplayName(802)
                                                , TimesFactor.ToSmartString()
                                                , EquationNomenclatureAISC360.DisplayName(64)
                                                , EquationNomenclatureAISC360.DisplayName(282)
                                                , EquationNomenclatureAISC360.DisplayName(661)
                                                , EquationNomenclatureAISC360.DisplayName(279)
                                                , EquationNomenclatureAISC360.DisplayName(381)
                                                , EquationNomenclatureAISC360.DisplayName(270)
                                                , EquationNomenclatureAISC360.DisplayName(113)
                                                , b_cf.ToSmartString(DataType.LengthDataType)
                                                , h_1.ToSmartString(DataType.LengthDataType)
                                                , s.ToSmartString(DataType.LengthDataType)
                                                , h_0.ToSmartString(DataType.LengthDataType)
                                                , L_ev.ToSmartString(DataType.LengthDataType)
                                                , g.ToSmartString(DataType.LengthDataType)
                                                , c_EEP.ToSmartString(DataType.LengthDataType)
                                                , Result.ToSmartString(DataType.LengthDataType)}, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier, names run from {7} to {13}, values from {14} to {20},
                // and the result is at {21}.
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/(2*{11}))) + 2/{12}*({8}*({9} + 3*{13}/4) + {10}*({11} + {13}/4) + {13}{1}2{1}/2) + {12}/2 = {14}/2*({15}*(1/{16}) + {17}*(1/(2*{18}))) + 2/{19}*({15}*({16} + 3*{20}/4) + {17}*({18} + {20}/4) + {20}{1}2{1}/2) + {19}/2 = {5}{21}{5}"
                                 , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                                , EquationNomenclatureAISC360.DisplayName(802)
                                                , EquationNomenclatureAISC360.DisplayName(64)
                                                , EquationNomenclatureAISC360.DisplayName(282)
                                                , EquationNomenclatureAISC360.DisplayName(661)
                                                , EquationNomenclatureAISC360.DisplayName(279)
                                                , EquationNomenclatureAISC360.DisplayName(381)
                                                , EquationNomenclatureAISC360.DisplayName(270)
                                                , EquationNomenclatureAISC360.DisplayName(113)
                                                , b_cf.ToSmartString(DataType.LengthDataType)
                                                , h_1.ToSmartString(DataType.LengthDataType)
                                                , s.ToSmartString(DataType.LengthDataType)
                                                , h_0.ToSmartString(DataType.LengthDataType)
                                                , L_ev.ToSmartString(DataType.LengthDataType)
                                                , g.ToSmartString(DataType.LengthDataType)
                                                , c_EEP.ToSmartString(DataType.LengthDataType)
                                                , Result.ToSmartString(DataType.LengthDataType)}, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.Medium);
            }

        }

        /// <summary>
        /// Logs the CalcFalse formula, whose templates and array layout match the non-end
        /// unstiffened equation, with no L_ev entry.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_cf, double h_1, double s, double h_0, double g, double c_EEP, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({10} + 3*{13}/4) + {11}*({10} + {13}/4) + {13}{1}2{1}/2) + {12}/2) = {7} * ({14}/2*({15}*(1/{16}) + {17}*(1/{16})) + 2/{18}*({15}*({16} + 3*{19}/4) + {17}*({16} + {19}/4) + {19}{1}2{1}/2) + {18}/2) = {5}{20}{5}"
                                 , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                                , EquationNomenclatureAISC360.DisplayName(802)
                                                , TimesFactor.ToSmartString()
                                                , EquationNomenclatureAISC360.DisplayName(64)
                                                , EquationNomenclatureAISC360.DisplayName(282)
                                                , EquationNomenclatureAISC360.DisplayName(661)
                                                , EquationNomenclatureAISC360.DisplayName(279)
                                                , EquationNomenclatureAISC360.DisplayName(270)
                                                , EquationNomenclatureAISC360.DisplayName(113)
                                                , b_cf.ToSmartString(DataType.LengthDataType)
                                                , h_1.ToSmartString(DataType.LengthDataType)
                                                , s.ToSmartString(DataType.LengthDataType)
                                                , h_0.ToSmartString(DataType.LengthDataType)
                                                , g.ToSmartString(DataType.LengthDataType)
                                                , c_EEP.ToSmartString(DataType.LengthDataType)
                                                , Result.ToSmartString(DataType.LengthDataType)}, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({9} + 3*{12}/4) + {10}*({9} + {12}/4) + {12}{1}2{1}/2) + {11}/2 = {13}/2*({14}*(1/{15}) + {16}*(1/{15})) + 2/{17}*({14}*({15} + 3*{18}/4) + {16}*({15} + {18}/4) + {18}{1}2{1}/2) + {17}/2 = {5}{19}{5}"
                                 , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                                , EquationNomenclatureAISC360.DisplayName(802)
                                                , EquationNomenclatureAISC360.DisplayName(64)
                                                , EquationNomenclatureAISC360.DisplayName(282)
                                                , EquationNomenclatureAISC360.DisplayName(661)
                                                , EquationNomenclatureAISC360.DisplayName(279)
                                                , EquationNomenclatureAISC360.DisplayName(270)
                                                , EquationNomenclatureAISC360.DisplayName(113)
                                                , b_cf.ToSmartString(DataType.LengthDataType)
                                                , h_1.ToSmartString(DataType.LengthDataType)
                                                , s.ToSmartString(DataType.LengthDataType)
                                                , h_0.ToSmartString(DataType.LengthDataType)
                                                , g.ToSmartString(DataType.LengthDataType)
                                                , c_EEP.ToSmartString(DataType.LengthDataType)
                                                , Result.ToSmartString(DataType.LengthDataType)}, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.Medium);
            }

        }
        #endregion


        #region メソッド(static)

        /// <summary>
        /// 条件判定
        /// </summary>
        public static bool Condition(double s, double L_ev)
        {
            // Subtracting MathEx.ZERO makes the test tolerant: s equal to L_ev, or below it by
            // less than that tolerance, still counts as true. For example, s=5 and L_ev=5 gives
            // true, and s=4 and L_ev=5 gives false.
            bool theResult = s >= L_ev - MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(s, L_ev, theResult);
            }

            return theResult;
        }

        /// <summary>
        /// 計算 (条件が満たされる時)
        /// </summary>
        public static double CalcTrue(double b_cf, double h_1, double s, double h_0, double L_ev, double g, double c_EEP)
        {
            // The h_0 terms use 1/(2*L_ev) and (L_ev + c_EEP/4) instead of 1/s and (s + c_EEP/4).
            // Example with b_cf=10, h_1=20, s=5, h_0=14, L_ev=4, g=4 and c_EEP=2:
            // 5*(4+1.75)=28.75, then 0.5*(130+63+2)=97.5, then 2, for a total of 128.25, against
            // 140.5 from CalcFalse with the same inputs. Zero s, L_ev or g is not guarded.
            double theResult = b_cf / 2 * (h_1 * (1 / s) + h_0 * (1 / (2 * L_ev))) + 2 / g * (h_1 * (s + 3 * c_EEP / 4) + h_0 * (L_ev + c_EEP / 4) + Math.Pow(c_EEP, 2) / 2) + g / 2;

            if (IsLogginActive())
            {
                // This overload has no multiplier, so 1 is passed and the log shows the unscaled
                // value it returned.
                WriteCalcTrueToLog(1, b_cf, h_1, s, h_0, L_ev, g, c_EEP, theResult);
            }

            return theResult;
        }

        /// <summary>
        /// 計算 (条件が満たされる時)
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b_cf, double h_1, double s, double h_0, double L_ev, double g, double c_EEP)
        {
            // Same as the unscaled CalcTrue with the whole sum multiplied by TimesFactor; for
            // example, a factor of 2 turns 128.25 into 256.5. The parameter order differs from the
            // unscaled overload because TimesFactor comes first.
            double theResult = TimesFactor * (b_cf / 2 * (h_1 * (1 / s) + h_0 * (1 / (2 * L_ev))) + 2 / g * (h_1 * (s + 3 * c_EEP / 4) + h_0 * (L_ev + c_EEP / 4) + Math.Pow(c_EEP, 2) / 2) + g / 2);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, b_cf, h_1, s, h_0, L_ev, g, c_EEP, theResult);
            }

            return theResult;
        }

        /// <summary>
        /// 計算 (条件が満たされない時)
        /// </summary>
        public static double CalcFalse(double b_cf, double h_1, double s, double h_0, double g, double c_EEP)
        {
            // Identical to the non-end unstiffened expression, with s in both the h_1 and h_0
            // terms; L_ev is not a parameter here.
            double theResult = b_cf / 2 * (h_1 * (1 / s) + h_0 * (1 / s)) + 2 / g * (h_1 * (s + 3 * c_EEP / 4) + h_0 * (s + c_EEP / 4) + Math.Pow(c_EEP, 2) / 2) + g / 2;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, b_cf, h_1, s, h_0, g, c_EEP, theResult);
            }

            return theResult;
        }

        /// <summary>
        /// 計算 (条件が満たされない時)
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_cf, double h_1, double s, double h_0, double g, double c_EEP)
        {
            // Scales the CalcFalse expression by TimesFactor, so the example inputs give 140.5 at
            // a factor of 1 and 281 at a factor of 2.
            double theResult = TimesFactor * (b_cf / 2 * (h_1 * (1 / s) + h_0 * (1 / s)) + 2 / g * (h_1 * (s + 3 * c_EEP / 4) + h_0 * (s + c_EEP / 4) + Math.Pow(c_EEP, 2) / 2) + g / 2);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, b_cf, h_1, s, h_0, g, c_EEP, theResult);
            }

            return theResult;
        }
        #endregion
    }
}
