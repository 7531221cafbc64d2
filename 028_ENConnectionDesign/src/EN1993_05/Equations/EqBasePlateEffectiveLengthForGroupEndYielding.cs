/*
 * Computes a length from an end term 2m_x + 0.625e_x plus half the spacing p for each of the n - 1
 * gaps. Calc evaluates first. Then, if logging is active, WriteToLog fills one of two numbered
 * templates, chosen by MustApplyTimesFactor, and attaches a reference label and
 * EQuationPriority.Low.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ENConnectionDesign.NomenclatureBasePlate;
using static System.Convert;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveLengthForGroupEndYielding : EqEquation
    {
        #region Equation Logging

        /// <summary>
        /// n is formatted as a number, and m_x, e_x, p and Result as lengths. Values must follow
        /// the placeholder order, so p comes right after n in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double m_x, double e_x, double n, double p, double Result)
        {

            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
            "{6} = {7} * (2.0*{8} + 0.625*{9} + ({10} - 1.0)*{11}/2.0) = {7} * (2.0*{12} + 0.625*{13} + ({14} - 1.0)*{15}/2.0) = {5}{16}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(48),
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                  DisplayName(57),
                  DisplayName(22),
                  DisplayName(58),
                  DisplayName(65),
                  DoubleExtension.ToSmartString(m_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(e_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(n, DataType.Number),
                  DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                 "SCI P398 Table 5.3",
                 EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
            "{6} = 2.0*{7} + 0.625*{8} + ({9} - 1.0)*{10}/2.0 = 2.0*{11} + 0.625*{12} + ({13} - 1.0)*{14}/2.0 = {5}{15}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(48),
                  DisplayName(57),
                  DisplayName(22),
                  DisplayName(58),
                  DisplayName(65),
                  DoubleExtension.ToSmartString(m_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(e_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(n, DataType.Number),
                  DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                 "SCI P398 Table 5.3",
                 EQuationPriority.Low);
            }
        }

        #endregion


        /// <summary>
        /// Example: m_x = 40, e_x = 50, n = 3 and p = 80 give 80 + 31.25 + 80 = 191.25, which is
        /// then multiplied by TimesFactor. n = 1 removes the spacing term. n is not checked, so a
        /// value below 1 subtracts from the end term.
        /// </summary>
        public static double Calc(double TimesFactor, double m_x, double e_x, double n, double p)
        {
            double Result = TimesFactor * (2.0 * m_x + 0.625 * e_x + (n - 1) * p / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, m_x, e_x, n, p, Result);
            }

            return Result;
        }

        /// <summary>
        /// Computes the unscaled form of the same sum and logs it with a factor of 1.
        /// </summary>
        public static double Calc(double m_x, double e_x, double n, double p)
        {
            double Result = 2.0 * m_x + 0.625 * e_x + (n - 1) * p / 2.0;

            if (IsLogginActive())
            {
                WriteToLog(1, m_x, e_x, n, p, Result);
            }

            return Result;
        }
    }
}
