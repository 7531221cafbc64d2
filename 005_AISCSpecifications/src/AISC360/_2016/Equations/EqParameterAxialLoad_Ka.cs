/*
 * Evaluates (1 + 1/sine)/2, with the sine obtained from theta.SinDeg(), optionally scaled by
 * TimesFactor, and writes the step to the equation log when logging is active. Both Calc overloads
 * compute first and then pass their result to WriteToLog, which only formats it. Entries are
 * logged at low priority under the label "AWS D1.1: 2004".
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqParameterAxialLoad_Ka : EqEquation
    {
        /// <summary>
        /// When the factor is applied, {7} is TimesFactor and appears in both halves, so theta and
        /// Result sit one index higher than in the else template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ((1 + 1/SinDeg({8}))/2) = {7} * ((1 + 1/SinDeg({9}))/2) = {5}{10}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~",
                                  "~symbol~", "~*I~", "~*B~",
                                  EquationNomenclatureAISC360Truss.DisplayName(82),
                                  TimesFactor.ToSmartString(),
                                  EquationNomenclatureAISC360Truss.DisplayName(174),
                                  theta.ToSmartString(),
                                  Result.ToSmartString()},
                "AWS D1.1: 2004",EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = (1 + 1/SinDeg({7}))/2 = (1 + 1/SinDeg({8}))/2 = {5}{9}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~",
                                  "~symbol~", "~*I~", "~*B~",
                                  EquationNomenclatureAISC360Truss.DisplayName(82),
                                  EquationNomenclatureAISC360Truss.DisplayName(174),
                                  theta.ToSmartString(),
                                  Result.ToSmartString()},
                    "AWS D1.1: 2004", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double theta)
        {
            // Example: if SinDeg returns 0.5, the result is (1 + 2)/2 = 1.5; a sine of 1 gives
            // 1.0. A sine of zero makes 1/0 evaluate to Infinity instead of throwing.
            double Result = TimesFactor * ((1 + 1 / theta.SinDeg()) / 2);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, theta, Result);

            return Result;
        }

        /// <summary>
        /// Identical to the factored overload with a factor of 1.0, which is also what gets logged.
        /// </summary>
        public static double Calc(double theta)
        {
            double Result = ((1 + 1 / theta.SinDeg()) / 2);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, theta, Result);

            return Result;
        }
    }
}
