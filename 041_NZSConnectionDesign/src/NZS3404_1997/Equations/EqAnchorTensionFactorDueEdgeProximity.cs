/*
 * Computes the edge-proximity modification factor for anchor tension as a two-branch equation.
 * Condition checks whether the minimum edge distance c_min falls below 1.5 times the embedment
 * h_ef, using the MathEx.ZERO tolerance. When it does, CalcTrue interpolates 0.7 +
 * 0.3*c_min/(1.5*h_ef). When it does not, CalcFalse returns 1.0. The two branches meet at 1.0 when
 * c_min equals 1.5*h_ef, so the result does not jump at the boundary. Each calculation logs its
 * formula only when logging is active.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;

    /// <summary>
    /// Design of Bearing and Hold-Down Anchors (Cast-in)
    /// Cl. 17.5.7.2
    /// </summary>
    public class EqAnchorTensionFactorDueEdgeProximity : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// Logs the inequality in two forms: first with display names (c_con for the edge distance,
        /// h_ef for the embedment), then with the numeric values, and finally the boolean result.
        /// The numeric values are formatted as general quantities with bracketed affixes.
        /// </summary>
        private static void WriteConditionToLog(double c_min, double h_ef, bool Result)
        {
            AddEquationToLog(
                "{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchor.DisplayName(NomenclatureAnchor.c_con),
                    NomenclatureAnchor.DisplayName(NomenclatureAnchor.h_ef),
                    c_min.ToSmartString(DataType.General, "{2}[", "]{2}"),
                    h_ef.ToSmartString(DataType.General, "{2}[", "]{2}"),
                    Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium);

            return;
        }

        /// <summary>
        /// Writes the interpolation formula in symbolic form, then with numbers, then the result.
        /// The multiplier is shown only when MustApplyTimesFactor accepts it, which shifts the
        /// placeholder indices by one between the two forms.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_min, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.7 + 0.3*{8}/(1.5*{9})) = {7} * (0.7 + 0.3*{10}/(1.5*{11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi5),
                        TimesFactor.ToSmartString(DataType.Args),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.c_con),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.h_ef),
                        c_min.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        h_ef.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Args)
                    },
                    "Cl. 17.5.7.2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.7 + 0.3*{7}/(1.5*{8}) = 0.7 + 0.3*{9}/(1.5*{10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi5),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.c_con),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.h_ef),
                        c_min.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        h_ef.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Args)
                    },
                    "Cl. 17.5.7.2",
                    EQuationPriority.Medium);
            }

            return;
        }

        /// <summary>
        /// Logs the far-from-edge branch as 1, or as the multiplier times (1) when a multiplier
        /// applies.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi5),
                        TimesFactor.ToSmartString(DataType.Args),
                        Result.ToSmartString(DataType.Args)
                    },
                    "Cl. 17.5.7.2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi5)
                    },
                    "Cl. 17.5.7.2",
                    EQuationPriority.Medium);
            }

            return;
        }

        /// <summary>
        /// For example, with c_min 150 and h_ef 200, delta is 150 - 300 = -150, so the result is
        /// true and CalcTrue applies.
        /// </summary>
        public static bool Condition(double c_min, double h_ef)
        {
            double delta = (c_min - 1.5 * h_ef);
            // Comparing against -MathEx.ZERO rather than 0 means a c_min within the tolerance of
            // 1.5*h_ef counts as not below the limit, so values at the boundary go to CalcFalse.
            bool R = delta < -MathEx.ZERO;

            if (IsLogginActive())
                WriteConditionToLog(c_min, h_ef, R);

            return R;
        }

        /// <summary>
        /// Continuing the example, 0.7 + 0.3*150/300 = 0.85. As c_min approaches 0 the factor falls
        /// toward 0.7. With h_ef of zero, double division yields infinity or NaN instead of
        /// throwing.
        /// </summary>
        public static double CalcTrue(double c_min, double h_ef)
        {
            double R = 0.7 + 0.3 * c_min / (1.5 * h_ef);

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, c_min, h_ef, R);

            return R;
        }

        /// <summary>
        /// The multiplier is applied after the interpolation. For example, TimesFactor 2 with the
        /// values above gives 1.7.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_min, double h_ef)
        {
            double R = TimesFactor * (0.7 + 0.3 * c_min / (1.5 * h_ef));

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_min, h_ef, R);

            return R;
        }

        /// <summary>
        /// Factor for anchors at least 1.5*h_ef from the edge. It logs with a neutral multiplier of
        /// 1.0.
        /// </summary>
        public static double CalcFalse()
        {
            double R = 1.0;

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, R);

            return R;
        }

        /// <summary>
        /// Returns the multiplier itself, since the factor on this branch is 1.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double R = TimesFactor * 1.0;

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, R);

            return R;
        }

        #endregion
    }
}
