/*
 * Computes an effective length as n/2 times (4·m_x + 1.25·e_x), optionally scaled by a multiplier,
 * and records the equation when logging is active. Both Calc overloads compute the value first and
 * then call WriteToLog, which picks one of two templates through MustApplyTimesFactor. In each
 * format array the six fixed markers take indexes 0 to 5, then come display names and then
 * formatted values, so every placeholder number must match those positions.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveLengthForIndividualEndYielding : EqEquation
    {
        /// <summary>
        /// In the factored template, index 7 is the multiplier and appears twice: once beside the
        /// symbols and once beside the numbers.
        /// </summary>
        static void WriteToLog(double TimesFactor, double n, double m_x, double e_x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2.0*(4.0*{9} + 1.25*{10})) = {7} * ({11}/2.0*(4.0*{12} + 1.25*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(48), TimesFactor.ToSmartString(DataType.Unitless),  NomenclatureBasePlate.DisplayName(58), NomenclatureBasePlate.DisplayName(57), NomenclatureBasePlate.DisplayName(22), 
                        n.ToSmartString(DataType.Unitless) , m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 Table 5.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2.0*(4.0*{8} + 1.25*{9}) = {10}/2.0*(4.0*{11} + 1.25*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(48),  NomenclatureBasePlate.DisplayName(58), NomenclatureBasePlate.DisplayName(57), NomenclatureBasePlate.DisplayName(22), 
                        n.ToSmartString(DataType.Unitless) , m_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_x.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P398 Table 5.3", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double n, double m_x, double e_x)
        {

            // n is a double, so n / 2 is not integer division; for example n = 2, m_x = 40, e_x =
            // 50 gives 1 * (160 + 62.5) = 222.5.
            double result = TimesFactor * (n / 2 * (4 * m_x + 1.25 * e_x));
            if (IsLogginActive()) WriteToLog(TimesFactor, n, m_x, e_x, result);
            return result;
        }

        public static double Calc(double n, double m_x, double e_x)
        {

            double result = n / 2 * (4 * m_x + 1.25 * e_x);

            // Passing 1 as the factor lets this overload reuse the logging routine of the scaled
            // one.
            if (IsLogginActive()) WriteToLog(1, n, m_x, e_x, result);

            return result;
        }
    }



}
