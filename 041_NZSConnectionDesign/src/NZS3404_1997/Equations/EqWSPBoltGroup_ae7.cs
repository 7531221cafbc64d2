/*
 * Computes A_e = b_i − s_g1 − (n_c − 1)·s_g2 for a bolt group and, when logging is on, writes the
 * evaluated equation to the design log with the reference "ASI DG3 Fig. 10" at high priority. Two
 * public Calc overloads share the same formula: one multiplies the result by TimesFactor, and the
 * other passes a factor of 1 into the log. Both calculate the value first and then hand all inputs
 * and the result to the private WriteToLog. WriteToLog picks one of two format templates and fills
 * them with display names and formatted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static ConnectionDesignFramework.Design.EqEquation;
using static General.Core.DoubleExtension;
using static NZSConnectionDesign.NomenclatureMembers;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ФАйл NZSConnectionDesign/NZS3404-1997/Equations/EqWSPBoltGroup_ae7.cs<br/>
    /// A_e = b<sub>i</sub> – s<sub>g1</sub> – (n<sub>c</sub> – 1)*s<sub>g2</sub>
    /// </summary>
    public class EqWSPBoltGroup_ae7 : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Запись уравнения в протокол
        /// </summary>
        /// <param name="TimesFactor">число циклов</param>
        /// <param name="b_i">A_e = b<sub>i</sub> – s<sub>g1</sub> – (n<sub>c</sub> – 1)*s<sub>g2</sub></param>
        /// <param name="s_g1">A_e = b<sub>i</sub> – s<sub>g1</sub> – (n<sub>c</sub> – 1)*s<sub>g2</sub></param>
        /// <param name="n_c">A_e = b<sub>i</sub> – s<sub>g1</sub> – (n<sub>c</sub> – 1)*s<sub>g2</sub></param>
        /// <param name="s_g2">A_e = b<sub>i</sub> – s<sub>g1</sub> – (n<sub>c</sub> – 1)*s<sub>g2</sub></param>
        /// <param name="Result">A_e = b<sub>i</sub> – s<sub>g1</sub> – (n<sub>c</sub> – 1)*s<sub>g2</sub></param>
        static void WriteToLog(double TimesFactor, double b_i, double s_g1, double n_c, double s_g2, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the template adds the multiplier as
            // {7}, which moves every later placeholder up by one, so the symbol-name and value
            // indices run 8–16 here and 7–15 in the else branch. Entries 0–5 of each array are the
            // same fixed tokens in both branches; the formatted values use {2} as a wrapper around
            // each bracketed length. If a placeholder is added or removed, both the template
            // string and the array order must change together.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8} - {9} - ({10} - 1)*{11})" +
                    " = {7} * ({12} - {13} - ({14} - 1)*{15})" +
                    " = {5}" +
                    "{16}{5}",
                    new string[]
                    {
                        "~*s~",                                         // 0 
                        "~*S~",                                         // 1 
                        "~Unit1~",                                      // 2 
                        "~symbol~",                                     // 3 
                        "~*I~",                                         // 4 
                        "~*B~",                                         // 5 
                        DisplayName(16),                                // Работ. линия,  A_e
                        ToSmartString(TimesFactor, DataType.Integer),   // 7   
                        DisplayName(43),                                // Расстояние,  b_i
                        DisplayName(293),                                // МФ1,  в стыке нет
                        DisplayName(204),                                // Количество,  n_c
                        DisplayName(294),                                // МФ2
                        ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),            // 12
                        ToSmartString(s_g1, DataType.Length, "{2}[", "]{2}"),            // 13
                        ToSmartString(n_c, DataType.Integer),           // 14
                        ToSmartString(s_g2, DataType.Length, "{2}[", "]{2}"),            // 15
                        ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),          // 16
                    },
                    "ASI DG3 Fig. 10",
                    EQuationPriority.High);
            else
                AddEquationToLog(
                     "{6} = {7} - {8} - ({9} - 1)*{10}" +
                     " = {11} - {12} - ({13} - 1)*{14}" +
                     " = {5}" +
                     "{15}{5}",
                     new string[]
                     {
                        "~*s~",                                         // 0 
                        "~*S~",                                         // 1 
                        "~Unit1~",                                      // 2 
                        "~symbol~",                                     // 3 
                        "~*I~",                                         // 4 
                        "~*B~",                                         // 5 
                        DisplayName(16),                                // Работ. линия,  A_e
                        DisplayName(43),                                // Расстояние,  b_i
                        DisplayName(293),                                // МФ1  в стыке нет
                        DisplayName(204),                                // Количество,  n_c
                        DisplayName(294),                                // МФ2
                        ToSmartString(b_i, DataType.Length, "{2}[", "]{2}"),            // 11
                        ToSmartString(s_g1, DataType.Length, "{2}[", "]{2}"),            // 12
                        ToSmartString(n_c, DataType.Integer),           // 13
                        ToSmartString(s_g2, DataType.Length, "{2}[", "]{2}"),            // 14
                        ToSmartString(Result, DataType.Length, "{2}[", "]{2}"),          // 15
                     },
                    "ASI DG3 Fig. 10",
                    EQuationPriority.High);
        }
        /// <summary>
        /// A_e = b<sub>i</sub> – s<sub>g1</sub> – (n<sub>c</sub> – 1)*s<sub>g2</sub>
        /// </summary>
        /// <param name="TimesFactor">число циклов</param>
        /// <param name="b_i">расстояние</param>
        /// <param name="s_g1">расстояние arrangement перпенд.</param>
        /// <param name="n_c">количество</param>
        /// <param name="s_g2">расстояние arrangement вдоль.</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_i, double s_g1, double n_c, double s_g2)
        {
            // Example: b_i = 200, s_g1 = 50, n_c = 3 and s_g2 = 40 give 200 − 50 − 2·40 = 70, and
            // TimesFactor = 2 makes that 140. The multiplication is applied for any TimesFactor;
            // WriteToLog decides separately whether the factor appears in the logged text. n_c = 1
            // removes the s_g2 term, n_c = 0 adds one s_g2, and nothing stops the result from
            // being zero or negative.
            double ae = TimesFactor * (b_i - s_g1 - (n_c - 1) * s_g2);
            // Logging is only a side effect, so the returned value is the same whether or not
            // IsLogginActive is true. The string formatting in WriteToLog runs only when logging
            // is active.
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_i, s_g1, n_c, s_g2, ae);
            // The scaled value is returned as a double, with no rounding or clamping.
            return ae;
        }
        /// <summary>
        /// A_e = b<sub>i</sub> – s<sub>g1</sub> – (n<sub>c</sub> – 1)*s<sub>g2</sub>
        /// </summary>
        /// <param name="b_i">расстояние</param>
        /// <param name="s_g1">расстояние arrangement перпенд.</param>
        /// <param name="n_c">количество</param>
        /// <param name="s_g2">расстояние arrangement вдоль.</param>
        /// <returns></returns>
        public static double Calc(double b_i, double s_g1, double n_c, double s_g2)
        {             
            // This is the same formula without a multiplier: b_i = 200, s_g1 = 50, n_c = 3 and
            // s_g2 = 40 give 70.
            double ae = b_i - s_g1 - (n_c - 1) * s_g2;
            // A factor of 1 is passed so the log matches the unscaled result. Which template is
            // used still depends on what MustApplyTimesFactor returns for 1.
            if (IsLogginActive())
                WriteToLog(1, b_i, s_g1, n_c, s_g2, ae);
            // The result comes back unchanged, so callers that need scaling use the overload that
            // takes TimesFactor.
            return ae;
        }

    }

}
