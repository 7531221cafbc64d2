/*
 * Computes a design moment as 0.9 × f_yf × Z_e_s, optionally scaled by TimesFactor. When
 * IsLogginActive reports true, it logs the formula with symbols and then with values. The
 * structure is the same as the f_cr-based moment equation, but here the stress is f_yf, the
 * section modulus is shown as Z_es, and the result is labelled phi_M_ss.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSingleWebCopedBeam_phi_Mss : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_yf, double Z_e_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The parameter is Z_e_s, but its display name comes from
                // NomenclatureMembers.Z_es. {10} and {11} are the formatted stress and section
                // modulus, and the result is formatted as a moment.
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}) = {7} * (0.9*{10}*{11}) = {5}{12}{5}",
                               new string[] {
                                   EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.phi_M_ss),
                                   DoubleExtension.ToSmartString(TimesFactor, DataType.Int),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.f_yf),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.Z_es),
                                   DoubleExtension.ToSmartString(f_yf, DataType.Stress, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(Z_e_s, DataType.SectionModulus, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}
                               , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.9*{7}*{8} = 0.9*{9}*{10} = {5}{11}{5}",
                                new string[] {
                                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.phi_M_ss),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.f_yf),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Z_es),
                                    DoubleExtension.ToSmartString(f_yf, DataType.Stress, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Z_e_s, DataType.SectionModulus, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}
                                , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: f_yf = 300 and Z_e_s = 100000 give 0.9 × 300 × 100000 = 27000000, which is then
        /// multiplied by TimesFactor. A factor of 0 returns 0.
        /// </summary>
        public static double Calc(double TimesFactor,
            double f_yf,
            double Z_e_s)
        {
            // The 0.9 appears in both Calc overloads and as text in both log templates, so all
            // four must change together.
            double Result =
                TimesFactor
                * (0.9
                * f_yf
                * Z_e_s);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_yf, Z_e_s, Result);
            }

            return Result;
        }

        public static double Calc(double f_yf,
            double Z_e_s)
        {
            double Result =
                0.9
                * f_yf
                * Z_e_s;

            if (IsLogginActive())
            {
                // Passing 1 lets the unscaled overload share WriteToLog.
                WriteToLog(1, f_yf, Z_e_s, Result);
            }

            return Result;
        }
    }
}
