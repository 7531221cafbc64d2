/*
 * Computes a length made of one term 2m_x + 0.625e_x, plus e, plus n - 2 further copies of that
 * term. The total therefore simplifies to (n - 1)(2m_x + 0.625e_x) + e. Calc evaluates the value
 * first. Only when logging is active does it pass the inputs and result to WriteToLog, which fills
 * a numbered template and tags the entry with a reference label and EQuationPriority.Low. The
 * overload without a factor passes 1 to the writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ENConnectionDesign.NomenclatureBasePlate;
using static System.Convert;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveLengthForCornerAndIndividualYielding : EqEquation
    {
        #region Equation Logging

        /// <summary>
        /// MustApplyTimesFactor chooses between a template that shows TimesFactor as an outer
        /// multiplier and one that omits it. n is formatted as a plain number and the other inputs
        /// as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double m_x, double e_x, double e, double n, double Result)
        {

            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
            "{6} = {7} * (2.0*{8} + 0.625*{9} + {10} + ({11} - 2.0)*(2.0*{8} + 0.625*{9})) = {7} * (2.0*{12} + 0.625*{13} + {14} + ({15} - 2.0)*(2.0*{12} + 0.625*{13})) = {5}{16}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(48),
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                  DisplayName(57),
                  DisplayName(22),
                  DisplayName(21),
                  DisplayName(58),
                  DoubleExtension.ToSmartString(m_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(e_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(e, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(n, DataType.Number),
                  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                 "SCI P398 Table 5.3",
                 EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
            "{6} = 2.0*{7} + 0.625*{8} + {9} + ({10} - 2.0)*(2.0*{7} + 0.625*{8}) = 2.0*{11} + 0.625*{12} + {13} + ({14} - 2.0)*(2.0*{11} + 0.625*{12}) = {5}{15}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(48),
                  DisplayName(57),
                  DisplayName(22),
                  DisplayName(21),
                  DisplayName(58),
                  DoubleExtension.ToSmartString(m_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(e_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(e, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(n, DataType.Number),
                  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                 "SCI P398 Table 5.3",
                 EQuationPriority.Low);
            }
        }

        #endregion


        /// <summary>
        /// Multiplies the whole sum by TimesFactor. Example: m_x = 40, e_x = 50, e = 60 and n = 3
        /// give 111.25 + 60 + 111.25 = 282.5 before the factor. n is not checked: n = 2 leaves
        /// 111.25 + 60, and n = 1 cancels the base term, leaving only e = 60.
        /// </summary>
        public static double Calc(double TimesFactor, double m_x, double e_x, double e, double n)
        {
            double Result = TimesFactor * (2.0 * m_x + 0.625 * e_x + e + (n - 2) * (2.0 * m_x + 0.625 * e_x));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, m_x, e_x, e, n, Result);
            }

            return Result;
        }

        /// <summary>
        /// Computes the same sum without a factor and logs it through the same writer with a factor
        /// of 1.
        /// </summary>
        public static double Calc(double m_x, double e_x, double e, double n)
        {
            double Result = 2.0 * m_x + 0.625 * e_x + e + (n - 2) * (2.0 * m_x + 0.625 * e_x);

            if (IsLogginActive())
            {
                WriteToLog(1, m_x, e_x, e, n, Result);
            }

            return Result;
        }
    }
}
