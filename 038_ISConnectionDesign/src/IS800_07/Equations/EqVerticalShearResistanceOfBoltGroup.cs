/*
 * Computes a bolt group's vertical shear resistance as (n_col·n_c + 0.28·n_col·n_t) × the smaller
 * of F_vRd and F_bRd, optionally scaled by a times factor. Each Calc overload evaluates first and,
 * when logging is active, passes every input and the result to WriteToLog. That method writes the
 * symbolic form, the substituted form and the result, choosing the factored or plain format
 * through MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqVerticalShearResistanceOfBoltGroup : EqEquation
    {
        #region Calculate

        /// <summary>
        /// Slots {0}–{5} are the fixed marker tokens. Then come the result name, the optional
        /// factor, five symbol names, n_col (IntSIInt format), n_c and n_t (plain
        /// Convert.ToString), both resistances and the result in ForcesLargeDecimal. Both variants
        /// pass the same trailing argument 2.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_col, int n_c, int n_t, double F_vRd, double F_bRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9} + 0.28*{8}*{10})*Min({11}, {12})) = {7} * (({13}*{14} + 0.28*{13}*{15})*Min({16}, {17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMEP.DisplayName(35),
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    NomenclatureMEP.DisplayName(106),
                                    NomenclatureMEP.DisplayName(67),
                                    NomenclatureMEP.DisplayName(68),
                                    NomenclatureMEP.DisplayName(36),
                                    NomenclatureMEP.DisplayName(37),
                                    n_col.ToSmartString(DataType.IntSIInt),
                                    Convert.ToString(n_c),
                                    Convert.ToString(n_t),
                                    F_vRd.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET),
                                    F_bRd.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET)},2);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8} + 0.28*{7}*{9})*Min({10}, {11}) = ({12}*{13} + 0.28*{12}*{14})*Min({15}, {16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMEP.DisplayName(35),
                                    NomenclatureMEP.DisplayName(106),
                                    NomenclatureMEP.DisplayName(67),
                                    NomenclatureMEP.DisplayName(68),
                                    NomenclatureMEP.DisplayName(36),
                                    NomenclatureMEP.DisplayName(37),
                                    n_col.ToSmartString(DataType.IntSIInt),
                                    Convert.ToString(n_c),
                                    Convert.ToString(n_t),
                                    F_vRd.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET),
                                    F_bRd.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.ForcesLargeDecimal, ENTERS.SQUARE_BRACKET)},2);
            }
        }
        public static double Calc(double TimesFactor, double n_col, int n_c, int n_t, double F_vRd, double F_bRd)
        {
            // n_c and n_t are ints promoted to double, so the product does not overflow in int.
            // Example: n_col 2, n_c 3, n_t 2 gives 6 + 1.12 = 7.12; with Min(100, 80) = 80 the
            // result is 569.6 before TimesFactor. Zero bolts in both rows gives zero.
            double retvalue = (TimesFactor * ((n_col * n_c + 0.28 * n_col * n_t) * MathExtensions.MathEx.Min( F_vRd, F_bRd)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, n_col, n_c, n_t, F_vRd, F_bRd,retvalue);
            return retvalue;
        }

        /// <summary>
        /// Factor-free overload; it passes 1 to WriteToLog so the same writer and format choice
        /// apply.
        /// </summary>
        public static double Calc( double n_col, int n_c, int n_t, double F_vRd, double F_bRd)
        {
            double retvalue = ((n_col * n_c + 0.28 * n_col * n_t) * MathExtensions.MathEx.Min( F_vRd, F_bRd));
            if (IsLogginActive())
                WriteToLog(1, n_col, n_c, n_t, F_vRd, F_bRd, retvalue);
            return retvalue;
        }
        #endregion
    }
}
