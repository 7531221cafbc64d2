/*
 * Computes a fillet weld capacity per unit length as phi·0.6·f_uw·t_t·k_r, optionally scaled by a
 * multiplier, and writes the equation to the inherited equation log when logging is active. Each
 * Calc overload computes the value first and then passes every input and the result to WriteToLog,
 * which uses MustApplyTimesFactor to choose the scaled or unscaled format. Unlike the
 * length-fraction equations, these entries are logged with High priority and the result is
 * formatted as a load per length.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKgapFilletWeldCapUnitLength: EqEquation
    {
        /// <summary>
        /// In both formats the array lists the four display names (weld strength, effective weld
        /// size, wall thickness, correction factor) before the numeric values. phi appears only as
        /// a number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uw, double t_t, double k_r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.capacity_unit_force_per_unit_length), TimesFactor.ToSmartString(DataType.None), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.f_uw_Ultimate_strength_of_weld), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.Length_Effective_size_of_fillet_weld), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.section_minimum_wall_thickness), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.f_correction_factor_dependant_on_section_roundness_as_defined_below), phi.ToSmartString(DataType.None), f_uw.ToSmartString(DataType.Strength, "{2}[", "]{2}"), t_t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), k_r.ToSmartString(DataType.None), Result.ToSmartString(DataType.LoadPerLengthImperial, "{2}[", "]{2}") }, "DG26 Sec. 3.11.6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.capacity_unit_force_per_unit_length), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.f_uw_Ultimate_strength_of_weld), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.Length_Effective_size_of_fillet_weld), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.section_minimum_wall_thickness), NomenclatureTubular.DisplayName(NomenclatureTubular.DescriptionFields.f_correction_factor_dependant_on_section_roundness_as_defined_below), phi.ToSmartString(DataType.None), f_uw.ToSmartString(DataType.Strength, "{2}[", "]{2}"), t_t.ToSmartString(DataType.Distance, "{2}[", "]{2}"), k_r.ToSmartString(DataType.None), Result.ToSmartString(DataType.LoadPerLengthImperial, "{2}[", "]{2}") }, "DG26 Sec. 3.11.6", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_uw, double t_t, double k_r)
        {
            // Example: phi = 0.8, f_uw = 480, t_t = 5 and k_r = 1 give 0.8·0.6 = 0.48, then ·480 =
            // 230.4, then ·5 = 1152. No unit conversion happens here, so the units follow whatever
            // the caller passes.
            double Result = TimesFactor * (phi * 0.6 * f_uw * t_t * k_r);

            if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_uw, t_t, k_r, Result);

            return Result;
        }
        public static double Calc(double phi, double f_uw, double t_t, double k_r)
        {
            // Passing 1.0 to WriteToLog lets MustApplyTimesFactor choose the format for the
            // unscaled case.
            double Result = phi * 0.6 * f_uw * t_t * k_r;

            if (IsLogginActive()) WriteToLog(1.0, phi, f_uw, t_t, k_r, Result);

            return Result;
        }
    }
}
