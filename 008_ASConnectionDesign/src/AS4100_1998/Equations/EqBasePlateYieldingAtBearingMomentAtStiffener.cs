/*
 * Computes a plate moment as f_baver times a_2 squared over two, optionally scaled by a times
 * factor. When logging is active, it records the worked equation in the equation log. Both Calc
 * overloads compute the value first and then pass every input and the result to WriteToLog, so the
 * logged numbers are the ones returned.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqBasePlateYieldingAtBearingMomentAtStiffener : EqEquation
    {
        /// <summary>
        /// Picks one of two log templates through MustApplyTimesFactor. The factored template wraps
        /// the expression as factor * (...), which moves every later placeholder up by one.
        /// Placeholders 0 to 5 are fixed marker tokens, and the display names and formatted values
        /// start at index 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_baver, double a_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/2) = {7} * ({10}*{11}{1}2{1}/2) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_1), TimesFactor.ToSmartString(DataType.Undefined), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_baver), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), f_baver.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), a_2.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}{1}2{1}/2 = {9}*{10}{1}2{1}/2 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.M_1), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_baver), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), f_baver.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), a_2.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double f_baver, double a_2)
        {
            double timesFactor = 1;
            // Example: f_baver = 2 and a_2 = 30 give 2 * 900 / 2 = 900.
            double Result = f_baver * Math.Pow(a_2, 2) / 2;
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, f_baver, a_2, Result);
            }
            return Result;
        }

        public static double Calc(double TimesFactor, double f_baver, double a_2)
        {
            double timesFactor = TimesFactor;
            // With TimesFactor 1.5 and the same inputs, the result is 1.5 * 900 = 1350; the factor
            // multiplies the whole moment, not a single input.
            double Result = TimesFactor * (f_baver * Math.Pow(a_2, 2) / 2);
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, f_baver, a_2, Result);
            }
            return Result;
        }
    }
}
