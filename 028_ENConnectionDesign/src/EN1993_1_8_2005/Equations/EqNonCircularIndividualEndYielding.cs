/*
 * Computes a length as 4*m_x + 1.25*e_x, optionally scaled by TimesFactor, and logs it under the
 * label pt.1-8 Table 6.6 when logging is active. Calc computes first and WriteToLog receives that
 * same result, so the log never recomputes the value.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqNonCircularIndividualEndYielding : EqEquation
    {
        /// <summary>
        /// The constants 4.0 and 1.25 are typed into both templates separately from the arithmetic
        /// in Calc, so a change must touch all three places.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_x, double e_x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (4.0*{8} + 1.25*{9}) = {7} * (4.0*{10} + 1.25*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(64), NomenclatureBEP.DisplayName(22), m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 4.0*{7} + 1.25*{8} = 4.0*{9} + 1.25*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), NomenclatureBEP.DisplayName(64), NomenclatureBEP.DisplayName(22),
                        m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double m_x, double e_x)
        {
            // Example: m_x 30 and e_x 40 give 120 + 50 = 170, and TimesFactor 0.5 gives 85.
            double result = TimesFactor * (4 * m_x + 1.25 * e_x);
            if (IsLogginActive()) WriteToLog(TimesFactor, m_x, e_x, result);
            return result;
        }

        public static double Calc(double m_x, double e_x)
        {
            double result = 4 * m_x + 1.25 * e_x;
            // Passes 1 as the factor and leaves the choice of template to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, m_x, e_x, result);
            return result;
        }
    }
}
