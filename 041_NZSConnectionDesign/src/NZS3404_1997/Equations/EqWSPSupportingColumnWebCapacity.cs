/*
 * Computes a column web shear capacity as 0.9 × 0.6 × column yield stress × depth × column web
 * thickness, optionally multiplied by a factor. When logging is on, it adds the working to the
 * equation log with the reference string that WriteToLog carries. Both Calc overloads compute the
 * same product and share one logging routine.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPSupportingColumnWebCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_yc, double d_i, double t_wc, double Result)
        {
            // Picks the template that displays the factor. Either way the numeric result passed in
            // is printed unchanged.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.9*(0.6*{8}*{9}*{10})) = {7} * (0.9*(0.6*{11}*{12}*{13})) = {5}{14}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(271), TimesFactor.ToSmartString(DataType.None), NomenclatureMembers.DisplayName(113), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(319), 
                        f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "ASI DG3 Sec. 10.10.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.9*(0.6*{7}*{8}*{9}) = 0.9*(0.6*{10}*{11}*{12}) = {5}{13}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(271), NomenclatureMembers.DisplayName(113), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(319), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                        "ASI DG3 Sec. 10.10.2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_yc, double d_i, double t_wc)
        {
            // For example, f_yc 350, d_i 250 and t_wc 10 give 0.54*350*250*10 = 472500 before
            // scaling. Zero or negative inputs pass straight through, giving zero or negative
            // capacity without any check.
            var V_n = TimesFactor * (0.9 * (0.6 * f_yc * d_i * t_wc));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, f_yc, d_i, t_wc, V_n);
            }

            return V_n;
        }

        /// <summary>
        /// Calls WriteToLog with a factor of 1 so that a single routine formats both overloads.
        /// </summary>
        public static double Calc(double f_yc, double d_i, double t_wc)
        {
            // The returned value is identical to the scaled overload called with a factor of 1.
            var V_n = 0.9 * (0.6 * f_yc * d_i * t_wc);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, f_yc, d_i, t_wc, V_n);
            }

            return V_n;
        }

    }
}
