/*
 * Computes the bolt bearing capacity on the supporting ply. It multiplies the bolt count, capacity
 * factor, the constant 3.2, ultimate strength, fastener diameter and ply thickness, and can scale
 * the product by a multiplication factor. The log labels the result phiV_sb, the first operand
 * that EqSupDesignStrengthLimit compares. Both Calc overloads compute first and call the shared
 * WriteToLog only while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bolt bearing on the supporting element, n_bb*phi_s*3.2*f_us*d_f*t_s: the form of EqBoltHoleFirstBearing with the support ply.
    /// </summary>
    public class EqSupportBearing : EqEquation
    {
        /// <summary>
        /// In the scaled template, display names fill {8}–{12} and values fill {13}–{17}. The
        /// unscaled template has no factor entry, so each index there is one lower. The literal 3.2
        /// in both templates mirrors the constant in Calc and must change with it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_bb, double phi_s, double f_us, double d_f, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*3.2*{10}*{11}*{12}) = {7} * ({13}*{14}*3.2*{15}*{16}*{17}) = {5}{18}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_sb"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName("n_bb"),
                    NomenclatureMembers.DisplayName("phi"),
                    NomenclatureMembers.DisplayName("f_us"),
                    NomenclatureMembers.DisplayName("d_f"),
                    NomenclatureMembers.DisplayName("t_s"),
                    n_bb.ToSmartString(DataType.MultiplicationFactor),
                    phi_s.ToSmartString(DataType.MultiplicationFactor),
                    f_us.ToSmartString(DataType.BearingStrength, "{2}[", "]{2}"),
                    d_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    t_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*3.2*{9}*{10}*{11} = {12}*{13}*3.2*{14}*{15}*{16} = {5}{17}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_sb"),
                    NomenclatureMembers.DisplayName("n_bb"),
                    NomenclatureMembers.DisplayName("phi"),
                    NomenclatureMembers.DisplayName("f_us"),
                    NomenclatureMembers.DisplayName("d_f"),
                    NomenclatureMembers.DisplayName("t_s"),
                    n_bb.ToSmartString(DataType.MultiplicationFactor),
                    phi_s.ToSmartString(DataType.MultiplicationFactor),
                    f_us.ToSmartString(DataType.BearingStrength, "{2}[", "]{2}"),
                    d_f.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    t_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double n_bb, double phi_s, double f_us, double d_f, double t_s)
        {
            // Example: n_bb 2, phi_s 0.9, f_us 430 MPa, d_f 20 mm and t_s 10 mm give 2 × 0.9 × 3.2
            // × 430 × 20 × 10 = 495360 N, about 495 kN. A factor of 0.5 halves that.
            var Result = TimesFactor * (n_bb * phi_s * 3.2 * f_us * d_f * t_s);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_bb, phi_s, f_us, d_f, t_s, Result);
            }
            return Result;
        }

        public static double Calc(double n_bb, double phi_s, double f_us, double d_f, double t_s)
        {
            // Any zero input, such as n_bb 0, makes the capacity 0; no input is checked.
            var Result = n_bb * phi_s * 3.2 * f_us * d_f * t_s;
            if (IsLogginActive())
            {
                // Passing 1 as the factor routes the unscaled call through the same logging code.
                WriteToLog(1, n_bb, phi_s, f_us, d_f, t_s, Result);
            }
            return Result;
        }
    }
}
