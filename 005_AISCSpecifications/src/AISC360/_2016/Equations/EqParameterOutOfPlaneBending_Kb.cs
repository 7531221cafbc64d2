/*
 * Evaluates (1 + 3/sine)/4, with the sine obtained from theta.SinDeg(), optionally multiplied by
 * TimesFactor, and logs the step when logging is active. The two Calc overloads differ only in the
 * factor: the one without it passes 1.0 to WriteToLog. WriteToLog picks a template according to
 * MustApplyTimesFactor and logs at low priority under "AWS D1.1: 2004".
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqParameterOutOfPlaneBending_Kb : EqEquation
    {
        /// <summary>
        /// In the factored template, {7} is TimesFactor in both halves, which moves theta to {9}
        /// and Result to {10}. Without the factor they are {8} and {9}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ((1 + 3/SinDeg({8}))/4) = {7} * ((1 + 3/SinDeg({9}))/4) = {5}{10}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~",
                                  "~symbol~", "~*I~", "~*B~",
                                  EquationNomenclatureAISC360Truss.DisplayName(188),
                                  TimesFactor.ToSmartString(),
                                  EquationNomenclatureAISC360Truss.DisplayName(174),
                                  theta.ToSmartString(),
                                  Result.ToSmartString()},
                "AWS D1.1: 2004",EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = (1 + 3/SinDeg({7}))/4 = (1 + 3/SinDeg({8}))/4 = {5}{9}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~",
                                  "~symbol~", "~*I~", "~*B~",
                                  EquationNomenclatureAISC360Truss.DisplayName(188),
                                  EquationNomenclatureAISC360Truss.DisplayName(174),
                                  theta.ToSmartString(),
                                  Result.ToSmartString()},
                    "AWS D1.1: 2004", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double theta)
        {
            // Example: a sine of 0.5 gives (1 + 6)/4 = 1.75, and a sine of 1 gives 1.0. A sine of
            // zero makes 3/0 evaluate to Infinity, with no exception thrown.
            double Result = TimesFactor * ((1 + 3 / theta.SinDeg()) / 4);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, theta, Result);

            return Result;
        }

        public static double Calc(double theta)
        {
            // Same formula with no scaling; the writer receives 1.0 as the factor.
            double Result = ((1 + 3 / theta.SinDeg()) / 4);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, theta, Result);

            return Result;
        }
    }
}
