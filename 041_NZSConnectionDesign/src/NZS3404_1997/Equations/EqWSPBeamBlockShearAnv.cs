/*
 * Computes a net area for beam block shear by taking hole deductions off a gross area, and logs
 * the working when logging is active. Both Calc overloads evaluate the same formula and pass
 * through one writer. The overload without a factor passes 1.0, so the number is unchanged, and
 * MustApplyTimesFactor picks the printed form.
 */
using ConnectionDesignFramework.Design;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPBeamBlockShearAnv: EqEquation
    {
        /// <summary>
        /// Unlike the block shear area writers, these entries pass an empty reference string and
        /// EQuationPriority.High. A_gv is printed as ForceArea, and n_p as a plain number with no
        /// unit brackets.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double A_gv, double n_p, double d_h, double t_web, double Result)
        {
            // The factored format prints the factor as {7} twice and encloses the whole
            // expression. Each later index is one higher than in the plain format below.
            if(MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8} - ({9} - 0.5)*{10}*{11}) = {7} * ({12} - ({13} - 0.5)*{14}*{15}) = {5}{16}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.Anv),  TimesFactor.ToSmartString(),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Agv),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                               A_gv.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
                                               n_p.ToSmartString(),
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               t_web.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")},
                                 "", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = {7} - ({8} - 0.5)*{9}*{10} = {11} - ({12} - 0.5)*{13}*{14} = {5}{15}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, 
                                                NomenclatureMembers.DisplayName(NomenclatureMembers.Anv),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.Agv),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.n_p),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                                               A_gv.ToSmartString(DataType.ForceArea, "{2}[", "]{2}"),
                                               n_p.ToSmartString(),
                                               d_h.ToSmartString(DataType.LengthS, "{2}[", "]{2}"), 
                                               t_web.ToSmartString(DataType.LengthS, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.ForceArea, "{2}[", "]{2}")},
                                 "", EQuationPriority.High);
        }


        #region Calculation
        /// <summary>
        /// Calculate Beam Block shear Anv
        /// </summary>
        public static double Calc(double TimesFactor, double A_gv, double n_p, double d_h, double t_web)
        {
            // The factor scales A_gv as well as the deduction, not only the hole term. Example:
            // TimesFactor = 1, A_gv = 1600, n_p = 3, d_h = 22, t_web = 8 gives 1600 - 2.5 * 22 * 8
            // = 1160.
            double result = TimesFactor*(A_gv - (n_p-0.5)*d_h*t_web);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_gv, n_p, d_h, t_web, result);

            return result;
        }

        public static double Calc(double A_gv, double n_p, double d_h, double t_web)
        {
            // n_p = 0.5 deducts nothing, and n_p below 0.5 adds area. No check keeps the result
            // positive or below A_gv.
            double result = A_gv - (n_p-0.5)*d_h*t_web;

            if (IsLogginActive())
                WriteToLog(1.0, A_gv, n_p, d_h, t_web, result);

            return result;
        }
        #endregion
    }
}
