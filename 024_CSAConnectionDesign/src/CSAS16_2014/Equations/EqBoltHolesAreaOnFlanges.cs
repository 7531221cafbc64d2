/*
 * Computes a bolt-hole area on flanges as n_r times the flange thickness t_f times the length L_h,
 * optionally scaled. Calc forms the product and, if logging is active, WriteToLog writes it with
 * NomenclatureBracing symbols at low priority under "Cl. 12.3.1". Thickness and length are
 * formatted as dimensions and the result as an area. The three-argument overload supplies a factor
 * of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltHolesAreaOnFlanges : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double n_r, double t_f, double L_h, double Result)
        {

            // The factored template shows the factor on both sides of the substitution, and the
            // plain template omits it. n_r is formatted as a bare number.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.A_f),
                        TimesFactor.ToSmartString(), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.n_r),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_f), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.L_h),
                        n_r.ToSmartString(), t_f.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 12.3.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.A_f),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.n_r), NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t_f),
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.L_h),
                        n_r.ToSmartString(), t_f.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 12.3.1", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double n_r, double t_f, double L_h) 
        {
            // Example: n_r = 2, t_f = 10, L_h = 22 give 440 in square length units. Any zero input
            // makes the area 0, and nothing stops negative inputs.
            var Result = TimesFactor * (n_r * t_f * L_h);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_r, t_f, L_h, Result);
            }
            return Result; 
        }
        /// <summary>
        /// A factor of 1 returns the raw product.
        /// </summary>
        public static double Calc(double n_r, double t_f, double L_h) { return Calc(1, n_r, t_f, L_h); }
    }
}
