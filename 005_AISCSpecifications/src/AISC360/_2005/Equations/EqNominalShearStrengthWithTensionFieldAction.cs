/*
 * Computes a web shear strength in two forms, plus a boolean test on the web's h/t_w ratio, and
 * writes each evaluation as a formatted equation to the shared log when logging is active.
 * Condition compares h/t_w with 1.10·√(k_v·E/F_y). CalcTrue returns 0.6·A_v·t_w·F_y. CalcFalse
 * scales that product by C_v plus a fraction that shrinks as a_v/h grows. Each public method
 * computes its value first, then passes the inputs and result to a private writer that fills an
 * AddEquationToLog template, and each calculation has an overload whose leading TimesFactor
 * multiplies the whole result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region EqNominalShearStrengthWithTensionFieldAction

    /// <summary>
    /// This class calculates the nominal shear strength with tension field action
    /// </summary>
    public class EqNominalShearStrengthWithTensionFieldAction : EqEquation
    {
        #region methods

        #region private

        #region Condition

        /// <summary>
        /// Writes the condition into the log list
        /// </summary>
        private static void WriteConditionToLog(double h, double t_w, double k_v, double E, double F_y, bool Result)
        {
            // Template placeholders index the array. {0}–{5} are the six fixed tokens, {6}–{10}
            // are the display names of h, t_w, k_v, E and F_y, {11}–{15} are their formatted
            // values and {16} is the boolean outcome, so the text shows the symbolic test and then
            // the numeric one. Inserting or reordering an array entry shifts every later index,
            // and the template must be changed to match.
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
        /// Writes the equation of the method EquationNominalShearStrengthWithTensionFieldAction.CalcTrue to the log.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_v, double t_w, double F_y, double Result)
        {
            // MustApplyTimesFactor selects the template: the first branch wraps the expression in
            // the factor, the second leaves the factor out of the text.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor's formatted value takes index {7}, so the A_v, t_w and F_y names are
                // {8}–{10}, their values are {11}–{13} and the force result is {14}.
                AddEquationToLog("{6} = {7} * (0.6*{8}*{9}*{10}) = {7} * (0.6*{11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    a_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "Eq. G3-1");
            }
            else
            {
                // Without the factor every index is one lower: names {7}–{9}, values {10}–{12},
                // result {13}.
                AddEquationToLog("{6} = 0.6*{7}*{8}*{9} = 0.6*{10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    a_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "Eq. G3-1");
            }
        }

        /// <summary>
        /// Writes the equation of the method EquationNominalShearStrengthWithTensionFieldAction.CalcFalse to the log.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double a_v, double t_w, double F_y, double C_v, double h, double Result)
        {
            // Same template choice as in WriteCalcTrueToLog; the factor branch inserts index {7}
            // and shifts all later indices up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The A_v name ({8}) and value ({13}) are reused inside the square root as the
                // numerator over h ({12}, {17}), and C_v ({11}, {16}) appears twice, so the text
                // mirrors CalcFalse term by term. The result is at {18}.
                AddEquationToLog("{6} = {7} * (0.6*{8}*{9}*{10}*({11} + (1 - {11})/(1.15*(1.0 + ({8}/{12}){1}2.0{1}){1}1/2{1}))) = {7} * (0.6*{13}*{14}*{15}*({16} + (1 - {16})/(1.15*(1.0 + ({13}/{17}){1}2.0{1}){1}1/2{1}))) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h),
                    a_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    C_v.ToSmartString(DataType.None),h.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "Eq. G3-2");
            }
            else
            {
                // Factor-free form: the names of A_v, t_w, F_y, C_v and h are {7}–{11}, their
                // values are {12}–{16} and the result is {17}.
                AddEquationToLog("{6} = 0.6*{7}*{8}*{9}*({10} + (1 - {10})/(1.15*(1.0 + ({7}/{11}){1}2.0{1}){1}1/2{1})) = 0.6*{12}*{13}*{14}*({15} + (1 - {15})/(1.15*(1.0 + ({12}/{16}){1}2.0{1}){1}1/2{1})) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.C_v),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h),
                    a_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    C_v.ToSmartString(DataType.None),h.ToSmartString(DataType.Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "Eq. G3-2");
            }
        }

        #endregion

        #endregion

        #region public

        #region Condition

        /// <summary>
        /// This method calculates the condition of the method EquationNominalShearStrengthWithTensionFieldAction
        /// </summary>
        public static bool Condition(double h, double t_w, double k_v, double E, double F_y)
        {
            // Example: h = 20, t_w = 0.5, k_v = 5, E = 29000, F_y = 50 gives h/t_w = 40 against
            // 1.10·√2900 ≈ 59.24, so the result is true. MathEx.ZERO is added to the limit, so the
            // ratio is compared with the limit plus that amount. In double arithmetic, t_w = 0
            // with nonzero h makes the ratio infinite (false), and a negative value under the root
            // gives NaN, for which the comparison is false.
            bool Result = (h / t_w) <= (1.10 * Math.Sqrt(k_v * E / F_y)) + MathEx.ZERO;

            // The boolean is fixed before logging is checked, so whether logging is on does not
            // change the returned value.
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
        /// This method calculates the method EquationNominalShearStrengthWithTensionFieldAction.CalcTrue
        /// </summary>
        public static double CalcTrue(double a_v, double t_w, double F_y)
        {
            // Example: a_v = 10, t_w = 0.5, F_y = 50 gives 0.6·10·0.5·50 = 150. The writer formats
            // this result as a force.
            double Result = 0.6 * a_v * t_w * F_y;

            if (IsLogginActive())
            {
                // A factor of 1 lets both overloads share one writer; the value equals the
                // factored overload called with 1, because multiplying a double by 1 leaves it
                // unchanged.
                WriteCalcTrueToLog(1, a_v, t_w, F_y, Result);
            }
            return Result;
        }
        /// <summary>
        /// This method calculates the method EquationNominalShearStrengthWithTensionFieldAction.CalcTrue
        /// </summary>
        public static double CalcTrue(double TimesFactor, double a_v, double t_w, double F_y)
        {
            // The factor scales the entire product; with the inputs above and TimesFactor = 2 the
            // result is 300.
            double Result = TimesFactor * 0.6 * a_v * t_w * F_y;

            if (IsLogginActive())
            {
                // The actual factor is passed on, and MustApplyTimesFactor decides whether it
                // appears in the logged text.
                WriteCalcTrueToLog(TimesFactor, a_v, t_w, F_y, Result);
            }
            return Result;
        }

        #endregion

        #region CalcFalse

        /// <summary>
        /// This method calculates the method EquationNominalShearStrengthWithTensionFieldAction.CalcFalse
        /// </summary>
        public static double CalcFalse(double a_v, double t_w, double F_y, double C_v, double h)
        {
            // Example: a_v = 10, t_w = 0.5, F_y = 50, C_v = 0.8, h = 20 gives a_v/h = 0.5, √1.25 ≈
            // 1.118, which times 1.15 is ≈ 1.286. Then (1 − 0.8)/1.286 ≈ 0.156, the bracket is ≈
            // 0.956 and the result is ≈ 143.3. Because the root is at least 1, the added fraction
            // is at most (1 − C_v)/1.15. With C_v = 1 it vanishes and the result matches CalcTrue.
            // With h = 0 and positive a_v the ratio is infinite, so the result reduces to
            // 0.6·a_v·t_w·F_y·C_v.
            double Result = 0.6 * a_v * t_w * F_y * (C_v + (1 - C_v) / (1.15 *  Math.Sqrt(1.0 + Math.Pow(a_v / h, 2.0))));

            if (IsLogginActive())
            {
                // h is passed along with a_v so the logged formula can show the a_v/h ratio inside
                // the root.
                WriteCalcFalseToLog(1, a_v, t_w, F_y, C_v, h, Result);
            }
            return Result;
        }
        /// <summary>
        /// This method calculates the method EquationNominalShearStrengthWithTensionFieldAction.CalcFalse
        /// </summary>
        public static double CalcFalse(double TimesFactor, double a_v, double t_w, double F_y, double C_v, double h)
        {
            // Same expression multiplied by TimesFactor; with the example inputs above and a
            // factor of 2 the result is ≈ 286.7.
            double Result = TimesFactor * 0.6 * a_v * t_w * F_y * (C_v + (1 - C_v) / (1.15 * Math.Sqrt(1.0 + Math.Pow(a_v / h, 2.0))));

            if (IsLogginActive())
            {
                // The writer gets the real factor and the already-scaled result, so the logged
                // total matches the returned value.
                WriteCalcFalseToLog(TimesFactor, a_v, t_w, F_y, C_v, h, Result);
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
