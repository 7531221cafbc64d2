/*
 * Computes a block-shear net shear area from plate thickness, edge distance, hole count, hole
 * spacing and hole size. The result is scaled by an optional multiplier. Both Calc overloads
 * compute the value the same way and return it unchanged. When logging is active, they also hand
 * the inputs and result to WriteToLog. WriteToLog records the symbolic formula, the substituted
 * numbers and the result under "Sec. J4.3" with high priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPRNetAreaShearBlockShear : EqEquation
    {
        /// <summary>
        /// Picks one of two log templates and fills them. The first six array entries are
        /// formatting tokens that the template refers to by index 0 to 5. Symbol display names
        /// start at index 6, and the formatted input values follow them. Lengths are formatted as
        /// DataType.Length and wrapped in the {2} token. The result is formatted as DataType.Area
        /// and wrapped in the {5} token. Changing the array order shifts every placeholder in the
        /// template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double L_ev, double n, double spa_V, double L_h,
            double Result)
        {
            // When the base class reports that the factor must be shown, the factored template is
            // used. In that template, index 7 is the factor, so every later placeholder is one
            // higher than in the unfactored template.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (2*{8}*({9} + ({10} - 1)*({11} - {12}) - {12}/2)) = {7} * (2*{13}*({14} + ({15} - 1)*({16} - {17}) - {17}/2)) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_J4_3PretensionedNetAreaBlockShear_4),
                        TimesFactor.ToSmartString(DataType.Default),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_J4_3PretensionedNetAreaBlockShear_5),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_L_ev),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_n),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_spa_V),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_L_h),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n.ToSmartString(DataType.Default), spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4.3", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = 2*{7}*({8} + ({9} - 1)*({10} - {11}) - {11}/2) = 2*{12}*({13} + ({14} - 1)*({15} - {16}) - {16}/2) = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_J4_3PretensionedNetAreaBlockShear_4),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_J4_3PretensionedNetAreaBlockShear_5),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_L_ev),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_n),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_spa_V),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_L_h),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n.ToSmartString(DataType.Default), spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4.3", EQuationPriority.High);
        }
        #region Methods

        /// <summary>
        /// Scales the whole net area by TimesFactor. Nothing is clamped, so a large L_h relative to
        /// the spacing can drive the result negative, and a zero factor returns zero.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double L_ev, double n, double spa_V, double L_h)
        {
            // Worked example with t_p = 0.5, L_ev = 1.5, n = 3, spa_V = 3 and L_h = 0.875. Then (n
            // - 1)*(spa_V - L_h) = 4.25 and L_h/2 = 0.4375, so the bracket is 5.3125 and Result =
            // 2*0.5*5.3125 = 5.3125. With n = 1 the spacing term vanishes.
            var Result = TimesFactor * (2 * t_p * (L_ev + (n - 1) * (spa_V - L_h) - L_h / 2));

            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, L_ev, n, spa_V, L_h, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored form. It computes the same expression without a multiplier.
        /// </summary>
        public static double Calc(double t_p, double L_ev, double n, double spa_V, double L_h)
        {
            var Result = 2 * t_p * (L_ev + (n - 1) * (spa_V - L_h) - L_h / 2);

            // Passes 1 as the factor so both overloads share the same logging routine.
            if (IsLogginActive()) WriteToLog(1, t_p, L_ev, n, spa_V, L_h, Result);

            return Result;
        }

        #endregion
    }
}
