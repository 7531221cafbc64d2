/*
 * Computes the overstrength moment M_o = phi_oms * Z_ex * f_yf, optionally scaled by a factor, and
 * logs it. Both Calc overloads compute the result first. Only then do they call WriteToLog, which
 * formats either the factored form or the plain form.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Overstrength moment of a ductile member: phi_oms*Z_ex*f_yf, the moment form of EqFlangeOverStrength_Ductile.
    /// </summary>
    public class EqOverStrengthMoment_Ductile : EqEquation
    {
        /// <summary>
        /// Array entries 0 to 5 are the style markers, and entries 6 onward are the symbol names
        /// followed by the values. The value strings use "{2}[" and "]{2}" to wrap their units in
        /// the EQ_UNITS marker. Z_ex is formatted as DESIGN_PROPERTIES, f_yf as Stress and the
        /// result as Moment.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_oms, double Z_ex, double f_yf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("M_o"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName("phi_oms"),
                    NomenclatureMembers.DisplayName("Z_ex"),
                    NomenclatureMembers.DisplayName("f_yf"),
                    phi_oms.ToSmartString(DataType.MultiplicationFactor),
                    Z_ex.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                    f_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("M_o"),
                    NomenclatureMembers.DisplayName("phi_oms"),
                    NomenclatureMembers.DisplayName("Z_ex"),
                    NomenclatureMembers.DisplayName("f_yf"),
                    phi_oms.ToSmartString(DataType.MultiplicationFactor),
                    Z_ex.ToSmartString(DataType.DESIGN_PROPERTIES, "{2}[", "]{2}"),
                    f_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double phi_oms, double Z_ex, double f_yf)
        {
            // The factor scales the whole product. For example, phi_oms 1.25, Z_ex 1.0e6 mm³ and
            // f_yf 300 MPa give 3.75e8 N·mm (375 kN·m), and a factor of 1.1 raises this to 412.5
            // kN·m.
            var Result = TimesFactor * (phi_oms * Z_ex * f_yf);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_oms, Z_ex, f_yf, Result);
            }
            return Result;
        }

        /// <summary>
        /// The same product without scaling, logged with a factor of 1, so MustApplyTimesFactor
        /// decides which layout is written.
        /// </summary>
        public static double Calc(double phi_oms, double Z_ex, double f_yf)
        {
            var Result = phi_oms * Z_ex * f_yf;
            if (IsLogginActive())
            {
                WriteToLog(1, phi_oms, Z_ex, f_yf, Result);
            }
            return Result;
        }
    }
}
