/*
 * Computes a shear capacity for a hollow-section column as 0.9 × 0.6 × yield stress × depth × wall
 * thickness, optionally scaled by a factor. When logging is active it logs the formula under the
 * reference string held in WriteToLog. The two Calc overloads compute the same product and differ
 * only in the leading factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPSupportingHSSColumnCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_yc, double d_i, double t_wc, double Result)
        {
            // The template is chosen by MustApplyTimesFactor; only the log text depends on this
            // branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.9*(0.6*{8}*{9}*{10})) = {7} * (0.9*(0.6*{11}*{12}*{13})) = {5}{14}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(271), TimesFactor.ToSmartString(DataType.None), NomenclatureMembers.DisplayName(113), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(319), 
                        f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "ASI DG3 Sec. 10.10.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.9*(0.6*{7}*{8}*{9}) = 0.9*(0.6*{10}*{11}*{12}) = {5}{13}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(271), NomenclatureMembers.DisplayName(113), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(319), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                        "ASI DG3 Sec. 10.10.4", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_yc, double d_i, double t_wc)
        {
            // For example, f_yc 350, d_i 150 and t_wc 6 give 0.54*350*150*6 = 170100, which is
            // then multiplied by the factor. No input validation is done, so a zero thickness
            // yields zero capacity.
            var V_n = TimesFactor * (0.9 * (0.6 * f_yc * d_i * t_wc));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, f_yc, d_i, t_wc, V_n);
            }

            return V_n;
        }

        /// <summary>
        /// Unscaled form. It hands 1 to WriteToLog so the logged formula and the returned value use
        /// the same routine as the scaled overload.
        /// </summary>
        public static double Calc(double f_yc, double d_i, double t_wc)
        {
            // Evaluated before the logging check, so the result does not depend on whether logging
            // is active.
            var V_n = 0.9 * (0.6 * f_yc * d_i * t_wc);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, f_yc, d_i, t_wc, V_n);
            }

            return V_n;
        }

    }
}
