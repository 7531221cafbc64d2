/*
 * Computes a block-shear net tension area. It takes the plate thickness times the width b, less
 * (n_c - 1) hole sizes, with an optional multiplier. Each Calc overload computes and returns the
 * value. When logging is active, the overload first passes inputs and result to WriteToLog, which
 * records the formula under "Sec. J4.3" with high priority. The result is formatted as an area and
 * the lengths as lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPRNetAreaTensionBlockShear : EqEquation
    {
        /// <summary>
        /// Builds the log entry. Array indices 0 to 5 are formatting tokens, and symbol names and
        /// formatted values follow from index 6. The placeholder numbers in each template must
        /// match this array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double b, double n_c, double L_h, double Result)
        {
            // The factored template inserts the factor at index 7, which moves every later
            // placeholder up by one compared with the else branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9} - ({10} - 1)*{11})) = {7} * ({12}*({13} - ({14} - 1)*{15})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_J4_3PretensionedNetAreaBlockTension_3),
                        TimesFactor.ToSmartString(DataType.Default),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_J4_3PretensionedNetAreaBlockShear_5),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_b),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.TransverseSpacingInBoltPattern_b_s),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_L_h),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_c.ToSmartString(DataType.Default), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8} - ({9} - 1)*{10}) = {11}*({12} - ({13} - 1)*{14}) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_J4_3PretensionedNetAreaBlockTension_3),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.AnAISC360_2005_J4_3PretensionedNetAreaBlockShear_5),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_b),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.TransverseSpacingInBoltPattern_b_s),
                        EquationNomenclatureAISC360.DisplayName(
                            EquationNomenclatureAISC360.Symbol.LeftHolesOnEndsRightHolesInMiddle_L_h),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_c.ToSmartString(DataType.Default), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4.3", EQuationPriority.High);
        }
        #region Methods

        /// <summary>
        /// Multiplies the net width times thickness by TimesFactor. No check keeps the width
        /// positive, so many large holes give a negative area.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double b, double n_c, double L_h)
        {
            // Worked example with t_p = 0.5, b = 6, n_c = 2 and L_h = 0.875. The net width is 6 -
            // 1*0.875 = 5.125, so Result = 0.5*5.125 = 2.5625. With n_c = 1 the result is simply
            // t_p*b.
            var Result = TimesFactor * (t_p * (b - (n_c - 1) * L_h));

            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, b, n_c, L_h, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored overload. It logs with a factor of 1 so it goes through the same routine.
        /// </summary>
        public static double Calc(double t_p, double b, double n_c, double L_h)
        {
            var Result = t_p * (b - (n_c - 1) * L_h);

            if (IsLogginActive()) WriteToLog(1, t_p, b, n_c, L_h, Result);

            return Result;
        }

        #endregion
    }
}
