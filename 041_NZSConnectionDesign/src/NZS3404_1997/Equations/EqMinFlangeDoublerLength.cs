/*
 * Computes the minimum length of a flange doubler in one of two ways, chosen by a boolean flag,
 * and records each step in the calculation log. Condition returns the flag unchanged but logs it,
 * so a caller is expected to call Condition and then use CalcTrue or CalcFalse according to its
 * result. CalcTrue adds an extra thickness t_i inside the five-times sum that CalcFalse leaves
 * out, and the two log different references. Each branch has scaled and unscaled overloads, and
 * the unscaled ones log with 1.0.
 */
using ConnectionDesignFramework.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinFlangeDoublerLength : EqEquation
    {
        /// <summary>
        /// Logs the decision as "flag ® result", with marker {3} around the arrow and {5} around
        /// the result. The reference argument is an empty string, so this entry carries no clause
        /// citation.
        /// </summary>
        private static void WriteConditionToLog(bool BEPConnectorType, bool Result)
        {
            // Slot {7} holds BEPConnectorType.ToString() but the template never uses it. Only the
            // name at {6} and Convert.ToString(Result) at {8} are printed.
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

                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.BEPConnectorType),
                    BEPConnectorType.ToString(),
                    Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium);

        }

        /// <summary>
        /// Logs the CalcTrue formula. The t_i parameter is displayed under the t_flange symbol
        /// name, so a reader of the log will not see a symbol called t_i.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_fb, double t_i, double t_fc, double t_fd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} + 5.0*({9} + {10} + {11})) = {7} * ({12} + 5.0*({13} + {14} + {15})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.MinFlangeDoublerLength),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.SlvFormat),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fb),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_flange),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fc),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fd),
                        General.Core.DoubleExtension.ToSmartString(t_fb, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_i, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_fc, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_fd, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                    },
                    "ASI DG12 p. 51",
                    EQuationPriority.Medium);
            }
            else
            {
                // Unscaled branch: names at {7}–{10}, values at {11}–{14}, result at {15}.
                AddEquationToLog(
                    "{6} = {7} + 5.0*({8} + {9} + {10}) = {11} + 5.0*({12} + {13} + {14}) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.MinFlangeDoublerLength),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fb),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_flange),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fc),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fd),
                        General.Core.DoubleExtension.ToSmartString(t_fb, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_i, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_fc, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_fd, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                    },
                    "ASI DG12 p. 51",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Logs the CalcFalse formula, with three thicknesses and a reference different from
        /// CalcTrue's.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_fb, double t_fc, double t_fd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} + 5.0*({9} + {10})) = {7} * ({11} + 5.0*({12} + {13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.MinFlangeDoublerLength),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.SlvFormat),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fb),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fc),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fd),
                        General.Core.DoubleExtension.ToSmartString(t_fb, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_fc, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_fd, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                    },
                    "ASI DG11 p. 30",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} + 5.0*({8} + {9}) = {10} + 5.0*({11} + {12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.MinFlangeDoublerLength),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fb),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fc),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.EPropName.t_fd),
                        General.Core.DoubleExtension.ToSmartString(t_fb, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_fc, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(t_fd, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                    },
                    "ASI DG11 p. 30",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The result equals the argument, so the method's only effect beyond returning it is the
        /// log entry. Calling it keeps the chosen branch visible in the calculation log.
        /// </summary>
        public static bool Condition(
            bool BEPConnectorType)
        {
            var Result = BEPConnectorType;

            if (IsLogginActive())
            {
                WriteConditionToLog(BEPConnectorType, Result);
            }

            return Result;
        }

        public static double CalcTrue(
            double t_fb,
            double t_i,
            double t_fc,
            double t_fd)
        {
            // Example: t_fb = 16, t_i = 20, t_fc = 12 and t_fd = 10 give 16 + 5·(20 + 12 + 10) =
            // 16 + 210 = 226.
            var Result = t_fb + 5.0 * (t_i + t_fc + t_fd);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, t_fb, t_i, t_fc, t_fd, Result);
            }

            return Result;
        }

        /// <summary>
        /// Scaled version of CalcTrue. TimesFactor multiplies the whole sum, including t_fb.
        /// </summary>
        public static double CalcTrue(
            double TimesFactor,
            double t_fb,
            double t_i,
            double t_fc,
            double t_fd)
        {
            var Result = TimesFactor * (t_fb + 5.0 * (t_i + t_fc + t_fd));

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, t_fb, t_i, t_fc, t_fd, Result);
            }

            return Result;
        }

        /// <summary>
        /// Used when Condition returns false. It omits t_i, so the same numbers give 16 + 5·(12 +
        /// 10) = 126.
        /// </summary>
        public static double CalcFalse(
           double t_fb,
           double t_fc,
           double t_fd)
        {
            var Result = t_fb + 5.0 * (t_fc + t_fd);

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, t_fb, t_fc, t_fd, Result);
            }

            return Result;
        }

        /// <summary>
        /// Scaled version of CalcFalse. For example, TimesFactor 1.5 applied to 126 gives 189.
        /// </summary>
        public static double CalcFalse(
            double TimesFactor,
            double t_fb,
            double t_fc,
            double t_fd)
        {
            var Result = TimesFactor * (t_fb + 5.0 * (t_fc + t_fd));

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, t_fb, t_fc, t_fd, Result);
            }

            return Result;
        }
    }
}
