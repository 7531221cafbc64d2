/*
 * Computes e + 2·m_x + 0.625·e_x, optionally multiplied by a times factor, and logs the equation
 * when logging is active. Each Calc overload evaluates first and then passes its inputs and result
 * to WriteToLog, which picks the factored or plain format through MustApplyTimesFactor and tags
 * the line with the label "[EC3-8] Table 6.6" and medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqUnstiffenedCornerYielding : EqEquation
    {
        #region Calculate

        /// <summary>
        /// Slots {0}–{5} take the fixed marker tokens; after them come the result's display name,
        /// the factor (factored variant only), the three symbol names, their values and the result,
        /// each length formatted as SectionPropertiesLarge in square brackets.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e, double m_x, double e_x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + 2.0*{9} + 0.625*{10}) = {7} * ({11} + 2.0*{12} + 0.625*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMEP.DisplayName(54),
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    NomenclatureMEP.DisplayName(16),
                                    NomenclatureMEP.DisplayName(64),
                                    NomenclatureMEP.DisplayName(22),
                                    e.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    m_x.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    e_x.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET)},"[EC3-8] Table 6.6", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + 2.0*{8} + 0.625*{9} = {10} + 2.0*{11} + 0.625*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureMEP.DisplayName(54),
                                    NomenclatureMEP.DisplayName(16),
                                    NomenclatureMEP.DisplayName(64),
                                    NomenclatureMEP.DisplayName(22),
                                    e.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    m_x.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    e_x.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.SectionPropertiesLarge, ENTERS.SQUARE_BRACKET)},"[EC3-8] Table 6.6", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double e, double m_x, double e_x)
        {
            // Example: e = 40, m_x = 30, e_x = 35 gives 40 + 60 + 21.875 = 121.875, then
            // multiplied by TimesFactor. Inputs are not checked, so zero or negative values flow
            // straight into the sum.
            double retvalue = (TimesFactor * (e + (2 * m_x) + (0.625 * e_x)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, e, m_x, e_x, retvalue);
            return retvalue;
        }

        /// <summary>
        /// Factor-free overload; it passes 1 to WriteToLog so both overloads share one writer and
        /// the same format choice.
        /// </summary>
        public static double Calc(double e, double m_x, double e_x)
        {
            double retvalue = (e + (2 * m_x) + (0.625 * e_x));
            if (IsLogginActive())
                WriteToLog(1, e, m_x, e_x, retvalue);
            return retvalue;
        }
        #endregion
    }
}
