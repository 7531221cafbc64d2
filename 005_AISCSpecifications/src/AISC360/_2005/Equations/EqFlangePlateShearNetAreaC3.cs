/*
 * Computes a flange plate net shear area along a single shear plane by deducting (n - 0.5) hole
 * widths L_h, multiplied by thickness t_p, from a caller-supplied gross shear area A_gv, with an
 * optional times factor. It differs from the two-plane net shear equation only in dropping the
 * factor of 2 on the deduction, so A_gv should be a single-plane area. Each Calc computes first
 * and then logs when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Net shear area of a flange plate along a single shear plane (Section J4).
    /// </summary>
    public class EqFlangePlateShearNetAreaC3 : EqEquation
    {
        /// <summary>
        /// The templates use the same result symbol as the two-plane net shear area, so only the
        /// missing 2 in the printed formula tells the two apart in the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_gv, double n, double L_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - (({9} - 0.5)*{10})*{11}) = {7} * ({12} - (({13} - 0.5)*{14})*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(29),
                    TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(19), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(384), EquationNomenclatureAISC360.DisplayName(726),
                    A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.None), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - (({8} - 0.5)*{9})*{10} = {11} - (({12} - 0.5)*{13})*{14} = {5}{15}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(29),
                    EquationNomenclatureAISC360.DisplayName(19),
                    EquationNomenclatureAISC360.DisplayName(487),
                    EquationNomenclatureAISC360.DisplayName(384),
                    EquationNomenclatureAISC360.DisplayName(726),
                    A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"), n.ToSmartString(DataType.None), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. J4-3", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the net shear area, scaled by the times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double A_gv, double n, double L_h, double t_p)
        {
            // Example: A_gv = 3.75, n = 3, L_h = 1, t_p = 0.5 gives 3.75 - 2.5*1*0.5 = 2.5. With n
            // = 1 half a hole width is deducted, and a large enough deduction makes the result
            // negative without any check.
            double Result =
                TimesFactor *
                (
                    A_gv - (n - 0.5) * L_h * t_p
                    );

            if (IsLogginActive()) WriteToLog(TimesFactor, A_gv, n, L_h, t_p, Result);

            return Result;
        }
        
        /// <summary>
        /// Calculates the net shear area.
        /// </summary>
        public static double Calc(double A_gv, double n, double L_h, double t_p)
        {
            double Result =
                A_gv - (n - 0.5) * L_h * t_p
                ;

            // The unscaled overload still routes through WriteToLog with a factor of 1, so both
            // overloads produce the same log format.
            if (IsLogginActive()) WriteToLog(1, A_gv, n, L_h, t_p, Result);

            return Result;
        }
    }
}
