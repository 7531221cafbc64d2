/*
 * Computes a length equal to n / 2 times (π m_x + 2e), optionally scaled by a factor, and logs the
 * substituted expression. Calc evaluates first and writes to the log only when logging is active.
 * WriteToLog uses MustApplyTimesFactor to pick a template with or without the factor, and tags the
 * entry with a reference label and EQuationPriority.Low.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static ENConnectionDesign.NomenclatureBasePlate;
using static System.Convert;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveLengthForIndividualCircularEndYielding : EqEquation
    {
        #region Equation Logging

        /// <summary>
        /// The template writes π as literal text, while the value comes from Math.PI in Calc, so
        /// editing one does not change the other.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double n, double m_x, double e, double Result)
        {

            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
            "{6} = {7} * ({8}/2.0*(π*{9} + 2.0*{10})) = {7} * ({11}/2.0*(π*{12} + 2.0*{13})) = {5}{14}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(48),
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                  DisplayName(58),
                  DisplayName(57),
                  DisplayName(21),
                  DoubleExtension.ToSmartString(n, DataType.Number),
                  DoubleExtension.ToSmartString(m_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(e, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                 "SCI P398 Table 5.3",
                 EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
            "{6} = {7}/2.0*(π*{8} + 2.0*{9}) = {10}/2.0*(π*{11} + 2.0*{12}) = {5}{13}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(48),
                  DisplayName(58),
                  DisplayName(57),
                  DisplayName(21),
                  DoubleExtension.ToSmartString(n, DataType.Number),
                  DoubleExtension.ToSmartString(m_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(e, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                 "SCI P398 Table 5.3",
                 EQuationPriority.Low);
            }
        }

        #endregion


        /// <summary>
        /// Example: n = 2, m_x = 40 and e = 60 give 1 * (125.66 + 120) ≈ 245.66 before TimesFactor.
        /// n / 2.0 is floating division, so n = 3 gives 1.5 rather than a truncated 1.
        /// </summary>
        public static double Calc(double TimesFactor, double n, double m_x, double e)
        {
            double Result = TimesFactor * (n / 2.0 * (Math.PI * m_x + 2.0 * e));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n, m_x, e, Result);
            }

            return Result;
        }

        /// <summary>
        /// Computes the same value with no factor; the writer receives 1.
        /// </summary>
        public static double Calc(double n, double m_x, double e)
        {
            double Result = n / 2.0 * (Math.PI * m_x + 2.0 * e);

            if (IsLogginActive())
            {
                WriteToLog(1, n, m_x, e, Result);
            }

            return Result;
        }

    }
}
