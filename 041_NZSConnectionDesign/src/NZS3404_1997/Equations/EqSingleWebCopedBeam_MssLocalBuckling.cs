/*
 * Computes a moment capacity as 0.9 × f_cr × Z_s, optionally scaled by TimesFactor, and logs the
 * working when IsLogginActive reports true. f_cr is formatted as a stress, Z_s as a section
 * modulus and the result as a moment. The structure is the same as the phi_Mss equation, with f_cr
 * in place of f_yf.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSingleWebCopedBeam_MssLocalBuckling : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_cr, double Z_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor, {8} and {9} are the symbols, and {10} and {11} are their
                // values. In the non-factor template below, each of these indices is one lower.
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}) = {7} * (0.9*{10}*{11}) = {5}{12}{5}",
                               new string[] {
                                   EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.M_ss),
                                   DoubleExtension.ToSmartString(TimesFactor, DataType.Int),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.f_cr),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.Z_s),
                                   DoubleExtension.ToSmartString(f_cr, DataType.Stress, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(Z_s, DataType.SectionModulus, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}
                               , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.9*{7}*{8} = 0.9*{9}*{10} = {5}{11}{5}",
                                new string[] {
                                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.M_ss),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.f_cr),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.Z_s),
                                    DoubleExtension.ToSmartString(f_cr, DataType.Stress, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Z_s, DataType.SectionModulus, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result, DataType.Moment, "{2}[", "]{2}")}
                                , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: f_cr = 118.8 and Z_s = 100000 give 0.9 × 118.8 × 100000 = 10692000, which is
        /// then multiplied by TimesFactor.
        /// </summary>
        public static double Calc(double TimesFactor,
            double f_cr,
            double Z_s)
        {
            // The 0.9 is fixed here and also written as literal text in both log templates, so all
            // of them must change together.
            double Result =
                TimesFactor
                * (0.9
                * f_cr
                * Z_s);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_cr, Z_s, Result);
            }

            return Result;
        }

        public static double Calc(double f_cr,
            double Z_s)
        {
            double Result =
                0.9
                * f_cr
                * Z_s;

            if (IsLogginActive())
            {
                // Passing 1 lets the unscaled overload share WriteToLog.
                WriteToLog(1, f_cr, Z_s, Result);
            }

            return Result;
        }
    }
}
