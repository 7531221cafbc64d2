/*
 * Supplies the minimum anchor edge distance c_a. CalcTrue returns the given minimum c_amin and
 * CalcFalse returns 6·d_a, each optionally scaled by a multiplier. Condition returns the
 * untorqued-anchor flag unchanged and logs it. No method here branches on it, so which Calc method
 * applies is decided outside this class. Each public method computes first and logs only when
 * IsLogginActive is true, using one template chosen by MustApplyTimesFactor and the reference "ACI
 * D.8.2".
 */
using System;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAnchorMinimumEdgeDistance : EqEquation
    {
        /// <summary>
        /// Write Condition To Log.
        /// </summary>
        private static void WriteConditionToLog(bool IsUntorquedAnchor, bool Result)
        {
            // Logs the flag symbol and the boolean result under an empty reference label.
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.IsUntorqued),
                        IsUntorquedAnchor.ToString(),
                        Convert.ToString(Result)
                    }, "");
        }

        /// <summary>
        /// Write Calc True To Log.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_amin, double Result)
        {
            // c_a appears on both sides of the logged equation because CalcTrue passes the
            // supplied minimum through unchanged. The multiplied template shows it scaled by the
            // factor, and the early return keeps the entry single.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_a),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_a),
                        c_amin.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ACI D.8.2");
                return;
            }
            AddEquationToLog(
                "{6} = {7} = {5}{9}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_a),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_a),
                    c_amin.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "ACI D.8.2");
        }

        /// <summary>
        /// Write Calc False To Log.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d_a, double Result)
        {
            // Same structure as the CalcTrue logger, but the right side is 6·d_a, written with
            // d_a's symbol and value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (6*{8}) = {7} * (6*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_a),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_a),
                        d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ACI D.8.2");
                return;
            }
            AddEquationToLog(
                "{6} = 6*{7} = 6*{8} = {5}{9}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_a),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_a),
                    d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "ACI D.8.2");
        }

        /// <summary>
        /// Condition.
        /// </summary>
        public static bool Condition(bool IsUntorquedAnchor)
        {
            // The flag is returned as given; the only side effect is the log entry when logging is
            // active.
            var Result = IsUntorquedAnchor;
            if (IsLogginActive())
                WriteConditionToLog(IsUntorquedAnchor, Result);
            return Result;
        }


        /// <summary>
        /// Calc True.
        /// </summary>
        public static double CalcTrue(double c_amin)
        {
            // No formula applies here: the caller's c_amin is returned as is, so its unit and
            // value pass straight through, and 1 is sent to the logger as the factor.
            var Result = c_amin;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_amin, Result);
            return Result;
        }


        /// <summary>
        /// Calc True.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_amin)
        {
            // Example: TimesFactor = 1.5 and c_amin = 4 give 6, in c_amin's unit.
            var Result = TimesFactor * c_amin;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_amin, Result);
            return Result;
        }


        /// <summary>
        /// Calc False.
        /// </summary>
        public static double CalcFalse(double d_a)
        {
            // Example: d_a = 0.75 gives 6·0.75 = 4.5. A zero or negative d_a is not rejected and
            // yields 0 or a negative distance.
            var Result = 6 * d_a;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, d_a, Result);
            return Result;
        }


        /// <summary>
        /// Calc False.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double d_a)
        {
            // Evaluated as (TimesFactor·6)·d_a, so TimesFactor = 2 and d_a = 0.75 give 9.0; the
            // caller's factor is forwarded to the logger.
            var Result = TimesFactor * 6 * d_a;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, d_a, Result);
            return Result;
        }
    }
}
