/*
 * Computes the tear-out capacity of the supporting ply. It multiplies the bolt count, capacity
 * factor, edge distance a_e2, ply thickness and ultimate strength, and can scale the product by a
 * multiplication factor. The log labels the result phiV_st, the second operand that
 * EqSupDesignStrengthLimit compares against bearing. Both Calc overloads compute first and call
 * the shared WriteToLog only while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Tear-out of the supporting element, n_bb*phi_s*a_e2*t_s*f_us: the form of EqBoltHoleTransverseTearing with the support ply.
    /// </summary>
    public class EqSupportTearing : EqEquation
    {
        /// <summary>
        /// In the scaled template, display names occupy {8}–{12} and values occupy {13}–{17}, in
        /// the same order as the formula. The unscaled template drops the factor entry, so each
        /// index there is one lower. If the factor order in Calc changes, both arrays need matching
        /// changes.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_bb, double phi_s, double a_e2, double t_s, double f_us, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}*{12}) = {7} * ({13}*{14}*{15}*{16}*{17}) = {5}{18}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_st"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName("n_bb"),
                    NomenclatureMembers.DisplayName("phi"),
                    NomenclatureMembers.DisplayName("a_e2"),
                    NomenclatureMembers.DisplayName("t_s"),
                    NomenclatureMembers.DisplayName("f_us"),
                    n_bb.ToSmartString(DataType.MultiplicationFactor),
                    phi_s.ToSmartString(DataType.MultiplicationFactor),
                    a_e2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    t_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    f_us.ToSmartString(DataType.BearingStrength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}*{10}*{11} = {12}*{13}*{14}*{15}*{16} = {5}{17}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_st"),
                    NomenclatureMembers.DisplayName("n_bb"),
                    NomenclatureMembers.DisplayName("phi"),
                    NomenclatureMembers.DisplayName("a_e2"),
                    NomenclatureMembers.DisplayName("t_s"),
                    NomenclatureMembers.DisplayName("f_us"),
                    n_bb.ToSmartString(DataType.MultiplicationFactor),
                    phi_s.ToSmartString(DataType.MultiplicationFactor),
                    a_e2.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    t_s.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    f_us.ToSmartString(DataType.BearingStrength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double n_bb, double phi_s, double a_e2, double t_s, double f_us)
        {
            // Example: n_bb 2, phi_s 0.9, a_e2 35 mm, t_s 10 mm and f_us 430 MPa give 2 × 0.9 × 35
            // × 10 × 430 = 270900 N. Beside a bearing capacity of 495 kN, this 271 kN is the
            // smaller value and sets the support limit.
            var Result = TimesFactor * (n_bb * phi_s * a_e2 * t_s * f_us);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n_bb, phi_s, a_e2, t_s, f_us, Result);
            }
            return Result;
        }

        public static double Calc(double n_bb, double phi_s, double a_e2, double t_s, double f_us)
        {
            // The result grows linearly with a_e2, so a zero or negative edge distance gives zero
            // or negative capacity without any check.
            var Result = n_bb * phi_s * a_e2 * t_s * f_us;
            if (IsLogginActive())
            {
                WriteToLog(1, n_bb, phi_s, a_e2, t_s, f_us, Result);
            }
            return Result;
        }
    }
}
