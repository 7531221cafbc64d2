/*
 * Returns half of a length T, optionally multiplied by TimesFactor, and writes the equation to the
 * log when logging is active. The two Calc overloads share WriteToLog. WriteToLog formats T and
 * the result as lengths and chooses the scaled or plain template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTeeMinimumLength : EqEquation
    {
        /// <summary>
        /// The templates have a single input, so they end at {10} when scaled and at {9} when
        /// plain. The reference label and Medium priority go to AddEquationToLog as they are.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double T, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqTeeMinimumLengthSymbol),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.TSymbol),
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "P. 10-129", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/2 = {8}/2 = {5}{9}{5}", new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EqTeeMinimumLengthSymbol),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.TSymbol),
                    T.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "P. 10-129", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: TimesFactor 1.2 and T 10 give 1.2 * 5 = 6. No input is checked, so a negative T
        /// yields a negative length.
        /// </summary>
        public static double Calc(double TimesFactor, double T)
        {
            double Result = (TimesFactor * (T / 2));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, T, Result);
            }

            return Result;
        }
        /// <summary>
        /// Example: T 10 gives 5, logged with a factor of 1.
        /// </summary>
        public static double Calc(double T)
        {
            double Result = (T / 2);
            if (IsLogginActive())
            {
                WriteToLog(1, T, Result);
            }

            return Result;
        }
    }
}
