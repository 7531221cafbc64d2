/*
 * Decides whether the bottom clear distance c_2Bot is below 1.5 times the embedment depth h_ef,
 * and gives the distance to use for that case. Condition runs the test. CalcTrue passes the
 * measured distance through, and CalcFalse returns 1.5*h_ef; each may be scaled by TimesFactor.
 * The class does not link these calls, so the caller runs Condition first and then picks the
 * matching Calc method itself. Each public method computes its result first and only writes a log
 * line when IsLogginActive() is true. The one-argument overloads hand the log helpers a factor of
 * 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bottom distance used in the projected area and the distance it resolves to: the measured
    /// distance where it is less than 1.5 times the embedment depth, else 1.5 times that value. The rule
    /// of EqAnchorSingleTopEdgeDistance.
    /// </summary>
    public class EqAnchorSingleBotEdgeDistance : EqEquation
    {
        /// <summary>
        /// Writes the Condition test as one log line: the symbolic check, the same check with
        /// c_2Bot and h_ef filled in, and the boolean outcome. Slots 0 to 5 of the array hold fixed
        /// tokens that the template reuses as {3} and {5}, so symbols and values start at slot 6.
        /// </summary>
        private static void WriteConditionToLog(double c_2Bot, double h_ef, bool Result)
        {
            AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
                            ["~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureAnchor.DisplayName("BotClearDistance"),
                            NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.EmbedmentLengthScaled),
                            c_2Bot.ToSmartString(DataType.DimensionGeneral),
                            h_ef.ToSmartString(DataType.DimensionGeneral),
                            Result.ToString()]);
        }

        /// <summary>
        /// Logs the true branch. When MustApplyTimesFactor accepts the factor, the line reads name
        /// = factor * (name) = factor * (value) = result, so factor 2 with c_2Bot 100 shows 2 *
        /// (100) = 200. Otherwise the shorter template is used, ending in the result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2Bot, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                ["~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureAnchor.DisplayName("BotClearDistance"),
                                TimesFactor.ToSmartString(),
                                NomenclatureAnchor.DisplayName("BotClearDistance"),
                                c_2Bot.ToSmartString(DataType.DimensionGeneral),
                                Result.ToSmartString(DataType.DimensionGeneral)], "Fig. 17.1");
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}", ["~*s~",
                                "~*S~",
                                "~Unit1~",
                                "~symbol~",
                                "~*I~",
                                "~*B~",
                                NomenclatureAnchor.DisplayName("BotClearDistance"),
                                NomenclatureAnchor.DisplayName("BotClearDistance"),
                                c_2Bot.ToSmartString(DataType.DimensionGeneral),
                                Result.ToSmartString(DataType.DimensionGeneral)], "Fig. 17.1");
        }
        /// <summary>
        /// Logs the false branch with the 1.5 multiplier written out. Factor 2 with h_ef 80 reads 2
        /// * (1.5*80) = 240, and without the factor it reads 1.5*80 = 120. Both forms carry "Fig.
        /// 17.1" as their reference.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_ef, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName("BotClearDistance"),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.EmbedmentLengthScaled),
                        h_ef.ToSmartString(DataType.DimensionGeneral),
                        Result.ToSmartString(DataType.DimensionGeneral)], "Fig. 17.1");
            else
                AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName("BotClearDistance"),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.EmbedmentLengthScaled),
                        h_ef.ToSmartString(DataType.DimensionGeneral),
                        Result.ToSmartString(DataType.DimensionGeneral)], "Fig. 17.1");
        }

        /// <summary>
        /// Bottom distance
        /// <para>Fig. 17.1</para>
        /// </summary>
        /// <param name="c_2Bot">The measured distance.</param>
        /// <param name="h_ef">The embedment depth.</param>
        public static bool Condition(double c_2Bot, double h_ef)
        {
            // True only when c_2Bot is below 1.5*h_ef less MathEx.ZERO. For h_ef = 80 the limit is
            // 120, so c_2Bot = 100 gives true and c_2Bot = 150 gives false. The logged check shows
            // the bare 1.5*h_ef without that offset.
            bool Result = c_2Bot < 1.5 * h_ef - MathEx.ZERO;

            //Results
            if (IsLogginActive())
                WriteConditionToLog(c_2Bot, h_ef, Result);

            // Logging runs after the result is fixed and does not alter it.
            return Result;
        }
        /// <summary>
        /// True-branch value is the measured distance unchanged, so 100 stays 100. The factor 1
        /// lets MustApplyTimesFactor choose the short log form.
        /// </summary>
        public static double CalcTrue(double c_2Bot)
        {
            var Result = c_2Bot;

            //Results
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_2Bot, Result);

            return Result;
        }
        /// <summary>
        /// Scales the measured distance by TimesFactor, e.g. 0.5 * 100 = 50. A factor of 0 yields
        /// 0.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_2Bot)
        {
            var Result = TimesFactor * c_2Bot;

            //Results
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_2Bot, Result);

            return Result;
        }
        /// <summary>
        /// False-branch value is 1.5 times the embedment depth, so h_ef = 80 gives 120. This is the
        /// limit Condition compared against, before the MathEx.ZERO offset.
        /// </summary>
        public static double CalcFalse(double h_ef)
        {
            var Result = 1.5 * h_ef;

            //Results
            if (IsLogginActive())
                WriteCalcFalseToLog(1, (h_ef), Result);

            return Result;
        }
        /// <summary>
        /// Evaluates as (TimesFactor * 1.5) * h_ef, so factor 2 and h_ef 80 give 3 * 80 = 240.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double h_ef)
        {
            var Result = TimesFactor * 1.5 * h_ef;

            //Results
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, (h_ef), Result);

            return Result;
        }
    }
}
