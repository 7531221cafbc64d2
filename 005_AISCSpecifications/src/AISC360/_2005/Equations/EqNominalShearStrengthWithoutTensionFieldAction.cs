/*
 * Computes a web shear strength either as 0.6·A_v·t_w·F_y or as that product scaled by C_v, plus a
 * boolean test of h/t_w against 1.10·√(k_v·E/F_y). Each evaluation is written as a formatted
 * equation to the shared log when logging is active. Condition and CalcTrue use the same
 * expressions as in EqNominalShearStrengthWithTensionFieldAction, while CalcFalse here multiplies
 * by C_v alone, with no a_v/h term. Each public method computes first and then passes inputs and
 * result to a private writer, and each calculation has an overload whose leading TimesFactor
 * multiplies the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region EqNominalShearStrengthWithoutTensionFieldAction

    /// <summary>
    /// This class calculates the nominal shear strength without tension field action
    /// </summary>
    public class EqNominalShearStrengthWithoutTensionFieldAction : EqEquation
    {
        #region methods

        #region private

        #region Condition

        /// <summary>
        /// Writes the condition into the log list
        /// </summary>
        private static void WriteConditionToLog(double h, double t_w, double k_v, double E, double F_y, bool Result)
        {
            // Array indices used by the template: {0}–{5} fixed tokens, {6}–{10} the names of h,
            // t_w, k_v, E and F_y, {11}–{15} their formatted values, {16} the true/false outcome.
            // Any change to the array order must be mirrored in the placeholder numbers.
            AddEquationToLog("{6}/{7}<=1.10*({8}*{9}/{10}){1}1/2{1}{3} ® {3}{11}/{12}<=1.10*({13}*{14}/{15}){1}1/2{1}{3} ® {3}{5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h),EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_v),EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.E),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                        h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),k_v.ToSmartString(DataType.None),E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Convert.ToString(Result)},
                "");

        }

        #endregion

        #region Calc

        /// <summary>
        /// Writes the equation of the method EquationNominalShearStrengthWithoutTensionFieldAction.CalcTrue to the log.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_v, double t_w, double F_y, double Result)
        {
            // MustApplyTimesFactor decides between a template that shows the factor around the
            // expression and one that omits it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor value sits at {7}, pushing the A_v, t_w and F_y names to {8}–{10},
                // their values to {11}–{13} and the force result to {14}.
                AddEquationToLog("{6} = {7} * (0.6*{8}*{9}*{10}) = {7} * (0.6*{11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    a_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "Sec. G2.1");
            }
            else
            {
                // With no factor shown, names are {7}–{9}, values {10}–{12} and the result {13}.
                AddEquationToLog("{6} = 0.6*{7}*{8}*{9} = 0.6*{10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    a_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "Sec. G2.1");
            }
        }

        /// <summary>
        /// Writes the equation of the method EquationNominalShearStrengthWithoutTensionFieldAction.CalcFalse to the log.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double a_v, double t_w, double F_y, double C_v, double Result)
        {
            // Same branching as the CalcTrue writer, with C_v added as one more name and value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor at {7}; names of A_v, t_w, F_y and C_v at {8}–{11}; their values at
                // {12}–{15}, with C_v formatted without units; result at {16}.
                AddEquationToLog("{6} = {7} * (0.6*{8}*{9}*{10}*{11}) = {7} * (0.6*{12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_v),
                    a_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    C_v.ToSmartString(DataType.None),Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "Sec. G2.1");
            }
            else
            {
                // Factor-free layout: names {7}–{10}, values {11}–{14}, result {15}.
                AddEquationToLog("{6} = 0.6*{7}*{8}*{9}*{10} = 0.6*{11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_v),
                    a_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    C_v.ToSmartString(DataType.None),Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "Sec. G2.1");
            }
        }

        #endregion

        #endregion

        #region public

        #region Condition

        /// <summary>
        /// This method calculates the condition of the method EquationNominalShearStrengthWithoutTensionFieldAction
        /// </summary>
        public static bool Condition(double h, double t_w, double k_v, double E, double F_y)
        {
            // Example: h = 20, t_w = 0.5, k_v = 5, E = 29000, F_y = 50 gives 40 ≤ ≈ 59.24, so the
            // result is true; h = 40 with the same inputs gives 80 and false. The limit is raised
            // by MathEx.ZERO before comparing. A zero t_w with nonzero h yields an infinite ratio
            // (false), and a NaN from a negative root argument also yields false.
            bool Result = (h / t_w) <= (1.10 * Math.Sqrt(k_v * E / F_y)) + MathEx.ZERO;

            // Logging runs after the outcome is fixed and only receives copies of the inputs and
            // the result, so it cannot alter what is returned.
            if (IsLogginActive())
            {
                WriteConditionToLog(h, t_w, k_v, E, F_y, Result);
            }

            return Result;
        }

        #endregion

        #region Calc

        #region CalcTrue

        /// <summary>
        /// This method calculates the method EquationNominalShearStrengthWithoutTensionFieldAction.CalcTrue
        /// </summary>
        public static double CalcTrue(double a_v, double t_w, double F_y)
        {
            // Example: a_v = 10, t_w = 0.5, F_y = 50 gives 150; the logged result is formatted as
            // a force.
            double Result = 0.6 * a_v * t_w * F_y;

            if (IsLogginActive())
            {
                // Passing 1 routes the unfactored call through the same writer used by the
                // factored overload.
                WriteCalcTrueToLog(1, a_v, t_w, F_y, Result);
            }
            return Result;
        }
        /// <summary>
        /// This method calculates the method EquationNominalShearStrengthWithoutTensionFieldAction.CalcTrue
        /// </summary>
        public static double CalcTrue(double TimesFactor, double a_v, double t_w, double F_y)
        {
            // TimesFactor multiplies the whole product; a factor of 2 with the inputs above gives
            // 300.
            double Result = TimesFactor * 0.6 * a_v * t_w * F_y;

            if (IsLogginActive())
            {
                // The real factor reaches the writer so the logged text can show it when
                // MustApplyTimesFactor allows.
                WriteCalcTrueToLog(TimesFactor, a_v, t_w, F_y, Result);
            }
            return Result;
        }

        #endregion

        #region CalcFalse

        /// <summary>
        /// This method calculates the method EquationNominalShearStrengthWithoutTensionFieldAction.CalcFalse
        /// </summary>
        public static double CalcFalse(double a_v, double t_w, double F_y, double C_v)
        {
            // Example: a_v = 10, t_w = 0.5, F_y = 50, C_v = 0.8 gives 150·0.8 = 120. C_v = 1
            // reproduces CalcTrue's value, and C_v = 0 gives 0.
            double Result = 0.6 * a_v * t_w * F_y * C_v;

            if (IsLogginActive())
            {
                // Unlike the other class's CalcFalse writer, no h is passed, because this formula
                // has no a_v/h term.
                WriteCalcFalseToLog(1, a_v, t_w, F_y, C_v, Result);
            }
            return Result;
        }
        /// <summary>
        /// This method calculates the method EquationNominalShearStrengthWithoutTensionFieldAction.CalcFalse
        /// </summary>
        public static double CalcFalse(double TimesFactor, double a_v, double t_w, double F_y, double C_v)
        {
            // Same product scaled by TimesFactor; with the example above and a factor of 2 the
            // result is 240.
            double Result = TimesFactor * 0.6 * a_v * t_w * F_y * C_v;

            if (IsLogginActive())
            {
                // The scaled result and the factor go to the writer together, so the logged total
                // agrees with the returned value.
                WriteCalcFalseToLog(TimesFactor, a_v, t_w, F_y, C_v, Result);
            }
            return Result;
        }

        #endregion

        #endregion

        #endregion

        #endregion
    }

    #endregion
}
