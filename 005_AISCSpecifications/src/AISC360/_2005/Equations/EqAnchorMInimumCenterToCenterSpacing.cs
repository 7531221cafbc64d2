/*
 * Supplies the minimum centre-to-centre anchor spacing as a multiple of the anchor diameter d_a:
 * 4·d_a through CalcTrue and 6·d_a through CalcFalse, each optionally scaled by a multiplier.
 * Condition returns the untorqued-anchor flag unchanged and logs it. No method here branches on
 * that flag, so the choice between CalcTrue and CalcFalse is made outside these methods. Every
 * public method computes its result first and writes to the log only when IsLogginActive is true,
 * with the calculation entries tagged "ACI D.8.1".
 */
using System;
using AISCSpecifications.AISC360._2005;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqAnchorMInimumCenterToCenterSpacing : EqEquation
    {
        /// <summary>
        /// Write Condition To Log.
        /// </summary>
        private static void WriteConditionToLog(bool IsUntorquedAnchor, bool Result)
        {
            // The condition entry shows the flag symbol {6} followed by the boolean result {8} and
            // is written with an empty reference label.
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
        private static void WriteCalcTrueToLog(double TimesFactor, double d_a, double Result)
        {
            // One log entry per call: the multiplied template when MustApplyTimesFactor says the
            // factor must appear, otherwise the plain 4·d_a template. The early return keeps both
            // from being written.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (4*{8}) = {7} * (4*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_min),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_a),
                        d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ACI D.8.1");
                return;
            }
            AddEquationToLog(
                "{6} = 4*{7} = 4*{8} = {5}{9}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_min),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_a),
                    d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "ACI D.8.1");
        }

        /// <summary>
        /// Write Calc False To Log.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d_a, double Result)
        {
            // Mirror of WriteCalcTrueToLog with the coefficient 6 in place of 4; both report the
            // result under the s_min symbol.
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
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_min),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_a),
                        d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ACI D.8.1");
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
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_min),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_a),
                    d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "ACI D.8.1");
        }

        /// <summary>
        /// Condition.
        /// </summary>
        public static bool Condition(bool IsUntorquedAnchor)
        {
            // The result is the input flag itself; the only work is logging it when logging is
            // active.
            var Result = IsUntorquedAnchor;
            if (IsLogginActive())
                WriteConditionToLog(IsUntorquedAnchor, Result);
            return Result;
        }


        /// <summary>
        /// Calc True.
        /// </summary>
        public static double CalcTrue(double d_a)
        {
            // Example: d_a = 0.75 gives 4·0.75 = 3.0, in the same length unit as d_a.
            var Result = 4 * d_a;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, d_a, Result);
            return Result;
        }


        /// <summary>
        /// Calc True.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double d_a)
        {
            // Evaluated left to right as (TimesFactor·4)·d_a; with TimesFactor = 2 and d_a = 0.75
            // the result is 6.0.
            var Result = TimesFactor * 4 * d_a;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, d_a, Result);
            return Result;
        }


        /// <summary>
        /// Calc False.
        /// </summary>
        public static double CalcFalse(double d_a)
        {
            // Example: d_a = 0.75 gives 6·0.75 = 4.5. For equal d_a and factor this is always 1.5
            // times the CalcTrue value.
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
            // Passes the caller's factor to the logger so the multiplied form can be shown; the
            // one-argument overload passes 1 instead.
            var Result = TimesFactor * 6 * d_a;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, d_a, Result);
            return Result;
        }
    }
}
