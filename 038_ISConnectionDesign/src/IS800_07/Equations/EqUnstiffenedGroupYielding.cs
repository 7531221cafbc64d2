/*
 * Computes 0.5·w + 2·m_x + 0.625·e_x, optionally multiplied by a times factor, and logs the
 * equation when logging is active. Each Calc overload evaluates first and then hands inputs and
 * result to WriteToLog, which selects the factored or plain format through MustApplyTimesFactor.
 * The log uses the same result display name and reference label as EqUnstiffenedCornerYielding, so
 * the two entries differ only in their first term.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqUnstiffenedGroupYielding : EqEquation
    {
        #region Calculate

        /// <summary>
        /// Slots {0}–{5} are the fixed marker tokens; the rest are the result name, the optional
        /// factor, the names of w, m_x and e_x, their SectionPropertiesLarge values and the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double w, double m_x, double e_x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.5*{8} + 2.0*{9} + 0.625*{10}) = {7} * (0.5*{11} + 2.0*{12} + 0.625*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMEP.DisplayName(54),
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    NomenclatureMEP.DisplayName(92),
                                    NomenclatureMEP.DisplayName(64),
                                    NomenclatureMEP.DisplayName(22),
                                    w.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    m_x.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    e_x.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET)},"[EC3-8] Table 6.6", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*{7} + 2.0*{8} + 0.625*{9} = 0.5*{10} + 2.0*{11} + 0.625*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMEP.DisplayName(54),
                                    NomenclatureMEP.DisplayName(92),
                                    NomenclatureMEP.DisplayName(64),
                                    NomenclatureMEP.DisplayName(22),
                                    w.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    m_x.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    e_x.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET)},"[EC3-8] Table 6.6", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double w, double m_x, double e_x)
        {
            // Example: w = 100, m_x = 30, e_x = 35 gives 50 + 60 + 21.875 = 131.875, then scaled
            // by TimesFactor; the inputs are not range-checked.
            double retvalue = (TimesFactor * (0.5 * w + ( 2 * m_x) + (0.625 * e_x)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, w, m_x, e_x, retvalue);
            return retvalue;
        }

        /// <summary>
        /// Factor-free overload; it passes 1 to WriteToLog so both overloads log through the same
        /// writer.
        /// </summary>
        public static double Calc(double w, double m_x, double e_x)
        {
            double retvalue = (0.5 * w + (2 * m_x) + (0.625 * e_x));
            if (IsLogginActive())
                WriteToLog(1, w, m_x, e_x, retvalue);
            return retvalue;
        }
        #endregion
    }
}
