/*
 * Computes a web shear capacity as 0.9 × 0.6 × yield stress × depth × web thickness, optionally
 * scaled by a factor. When logging is active it records the formula with the clause reference
 * string that WriteToLog attaches. The two Calc overloads differ only in whether a caller-supplied
 * factor is applied, and both route through the same WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWSPSupportingBeamWebCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_yb, double d_i, double t_web, double Result)
        {
            // Chooses only which template is written. Result has already been computed by the
            // caller, so this branch never changes the returned value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.9*(0.6*{8}*{9}*{10})) = {7} * (0.9*(0.6*{11}*{12}*{13})) = {5}{14}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(271), TimesFactor.ToSmartString(DataType.None), NomenclatureMembers.DisplayName(112), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(320), 
                        f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"), d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                     "ASI DG3 Sec. 10.10.5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.9*(0.6*{7}*{8}*{9}) = 0.9*(0.6*{10}*{11}*{12}) = {5}{13}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(271), NomenclatureMembers.DisplayName(112), NomenclatureMembers.DisplayName(67), NomenclatureMembers.DisplayName(320), f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                        "ASI DG3 Sec. 10.10.5", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_yb, double d_i, double t_web)
        {
            // The constants fold to 0.54. For example, f_yb 300, d_i 200 and t_web 8 give
            // 0.54*300*200*8 = 259200 before the factor. No unit conversion happens here; the
            // result is in whatever units the inputs imply.
            var V_n = TimesFactor * (0.9 * (0.6 * f_yb * d_i * t_web));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, f_yb, d_i, t_web, V_n);
            }

            return V_n;
        }

        /// <summary>
        /// Passes 1 as the factor so this overload logs through the same routine as the scaled one.
        /// </summary>
        public static double Calc(double f_yb, double d_i, double t_web)
        {
            // Logging runs after this value is computed and never alters it.
            var V_n = 0.9 * (0.6 * f_yb * d_i * t_web);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, f_yb, d_i, t_web, V_n);
            }

            return V_n;
        }
    }
}
