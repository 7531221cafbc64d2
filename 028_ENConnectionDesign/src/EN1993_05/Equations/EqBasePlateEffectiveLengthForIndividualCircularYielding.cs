/*
 * Computes a length of n times π times m_x, optionally scaled by a factor. The substituted
 * expression is logged with a reference label at EQuationPriority.Low. Both Calc overloads compute
 * first and call WriteToLog only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static ENConnectionDesign.NomenclatureBasePlate;
using static System.Convert;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateEffectiveLengthForIndividualCircularYielding : EqEquation
    {
        #region Equation Logging

        /// <summary>
        /// Only n, m_x and Result are substituted. With the factor shown, the slots run from 6 to
        /// 12; without it, from 6 to 11.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n, double m_x, double Result)
        {

            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
            "{6} = {7} * ({8}*π*{9}) = {7} * ({10}*π*{11}) = {5}{12}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(48),
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Number),
                  DisplayName(58),
                  DisplayName(57),
                  DoubleExtension.ToSmartString(n, DataType.Number),
                  DoubleExtension.ToSmartString(m_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                 "SCI P398 Table 5.3",
                 EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
            "{6} = {7}*π*{8} = {9}*π*{10} = {5}{11}{5}",
            Values: new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  DisplayName(48),
                  DisplayName(58),
                  DisplayName(57),
                  DoubleExtension.ToSmartString(n, DataType.Number),
                  DoubleExtension.ToSmartString(m_x, DataType.Length, "{2}[", "]{2}"),
                  DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") },
                 "SCI P398 Table 5.3",
                 EQuationPriority.Low);
            }
           
        }

        #endregion


        /// <summary>
        /// Example: n = 2 and m_x = 40 give 2 * π * 40 ≈ 251.33, which is then multiplied by
        /// TimesFactor. Unlike the circular end variant, n is not halved here, and n = 0 returns 0.
        /// </summary>
        public static double Calc(double TimesFactor, double n, double m_x)
        {
            double Result = TimesFactor * (n * Math.PI * m_x);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n, m_x, Result);
            }

            return Result;
        }

        /// <summary>
        /// Computes the unscaled form and logs it through the same writer with a factor of 1.
        /// </summary>
        public static double Calc(double n, double m_x)
        {
            double Result = n * Math.PI * m_x;

            if (IsLogginActive())
            {
                WriteToLog(1, n, m_x, Result);
            }

            return Result;
        }

    }
}
