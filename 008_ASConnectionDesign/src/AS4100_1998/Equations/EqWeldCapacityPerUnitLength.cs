/*
 * Computes a weld capacity per unit length as phi*0.6*f_uw*0.7071*t_w*k_r, with an optional
 * leading factor, and logs the formula when logging is on. The two constants are written both into
 * the calculations and, as literal text, into the log templates, so changing one means matching it
 * in all four places. The result is formatted with the PhiFactor data type, the type used by the
 * phi_v_w inputs of EqWeldCapacityForFillets and EqWeldCapacityToHSSMember.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using Bentley.Structural.Units;
    using General.Core;
    using ASConnectionDesign;

    /// <summary>
    /// Weld capacity per unit length
    /// </summary>
    public class EqWeldCapacityPerUnitLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi, double f_uw, double t_w, double k_r, double Result)
        {
            // The factored template wraps the whole product in the multiplier. Both templates
            // print 0.6 and 0.7071 as fixed text, not from arguments.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*0.7071*{10}*{11}) = {7} * ({12}*0.6*{13}*0.7071*{14}*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)ENomenclature.phi_v),
                    TimesFactor.ToSmartString(DataType.Multiplier),
                    Nomenclature.DisplayName((int)ENomenclature.phi),
                    Nomenclature.DisplayName((int)ENomenclature.f_uw),
                    Nomenclature.DisplayName((int)ENomenclature.t_w),
                    Nomenclature.DisplayName((int)ENomenclature.kr),
                    phi.ToSmartString(DataType.Multiplier),
                    f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    k_r.ToSmartString(DataType.Multiplier),
                    Result.ToSmartString(DataType.PhiFactor, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 4.5");
            }
            else {
                AddEquationToLog("{6} = {7}*0.6*{8}*0.7071*{9}*{10} = {11}*0.6*{12}*0.7071*{13}*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)ENomenclature.phi_v),
                    Nomenclature.DisplayName((int)ENomenclature.phi),
                    Nomenclature.DisplayName((int)ENomenclature.f_uw),
                    Nomenclature.DisplayName((int)ENomenclature.t_w),
                    Nomenclature.DisplayName((int)ENomenclature.kr),
                    phi.ToSmartString(DataType.Multiplier),
                    f_uw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    k_r.ToSmartString(DataType.Multiplier),
                    Result.ToSmartString(DataType.PhiFactor, "{2}[", "]{2}") },
                    "Handbook 1 Sec. 4.5");
            }
        }

        #region Calc
        /// <summary>
        /// Calculate
        /// </summary>
        public static double Calc(double TimesFactor,
            double phi, double f_uw, double t_w, double k_r)
        {
            // Example: phi = 0.8, f_uw = 480, t_w = 6, k_r = 1: 0.8*0.6 = 0.48, times 480 = 230.4,
            // times 0.7071 = 162.916, times 6 = 977.5. A factor of 2 doubles this, and any zero
            // input makes the result zero.
            double calc = TimesFactor * ((phi * 0.6 * f_uw * 0.7071 * t_w * k_r));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,
                    phi, f_uw, t_w, k_r, calc);
            }

            return calc;
        }

        /// <summary>
        /// No Factor
        /// </summary>
        public static double Calc(double phi, double f_uw, double t_w, double k_r)
        {
            double calc = phi * 0.6 * f_uw * 0.7071 * t_w * k_r;

            if (IsLogginActive())
            {
                // A factor of 1 lets the unfactored overload share the writer.
                WriteToLog(1,
                    phi, f_uw, t_w, k_r, calc);
            }

            return calc;
        }
        #endregion

    }
}
