/*
 * Computes a bolt-hole area on the web as n_r times the web thickness t_w times the length L_h,
 * optionally scaled. Calc forms the product first, and WriteToLog runs only while logging is
 * active. The log uses the NomenclatureBracing symbols A_w, n_r, t_w and L_h, with dimension and
 * area formatting, under "Cl. 12.3.1" at low priority. The shorter overload passes a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltHolesAreaOnWeb : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n_r, double t_w, double L_h, double Result)
        {
            // The two templates differ only in showing the factor with parentheses. Placeholders
            // from {6} onward take the symbol names first and then the formatted values.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.A_w),
                        TimesFactor.ToSmartString(), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.n_r),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_w), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.L_h),
                        n_r.ToSmartString(), t_w.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 12.3.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.A_w),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.n_r), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_w),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.L_h),
                        n_r.ToSmartString(), t_w.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 12.3.1", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double n_r, double t_w, double L_h)
        {
            // Example: n_r = 3, t_w = 8, L_h = 22 give 528. With a factor of 0.5 the same inputs
            // give 264.
            var Result = TimesFactor * (n_r * t_w * L_h);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_r, t_w, L_h, Result);
            }
            return Result;
        }
        /// <summary>
        /// A factor of 1 keeps the product unscaled.
        /// </summary>
        public static double Calc(double n_r, double t_w, double L_h) { return Calc(1, n_r, t_w, L_h); }
    }
}
