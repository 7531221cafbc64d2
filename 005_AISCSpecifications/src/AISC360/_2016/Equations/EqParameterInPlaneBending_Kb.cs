/*
 * Evaluates (3 + 1/sine)/(4*sine), with the sine obtained from theta.SinDeg(), optionally scaled
 * by TimesFactor, and records it in the equation log when logging is active. Each Calc overload
 * computes the value and then hands it to WriteToLog for display only. Entries are logged at low
 * priority under the label "AWS D1.1: 2004".
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqParameterInPlaneBending_Kb : EqEquation
    {
        /// <summary>
        /// The logged symbol comes from index 188, the same index used by
        /// EqParameterOutOfPlaneBending_Kb, so the two results share a symbol in the log text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ((3 + 1/SinDeg({8}))/(4*SinDeg({8}))) = {7} * ((3 + 1/SinDeg({9}))/(4*SinDeg({9}))) = {5}{10}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~",
                                  "~symbol~", "~*I~", "~*B~",
                                  EquationNomenclatureAISC360Truss.DisplayName(188),
                                  TimesFactor.ToSmartString(),
                                  EquationNomenclatureAISC360Truss.DisplayName(174),
                                  theta.ToSmartString(),
                                  Result.ToSmartString()},
                "AWS D1.1: 2004",EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = (3 + 1/SinDeg({7}))/(4*SinDeg({7})) = (3 + 1/SinDeg({8}))/(4*SinDeg({8})) = {5}{9}{5}",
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
            // SinDeg is evaluated twice and the sine appears in both numerator and denominator.
            // Example: a sine of 0.5 gives (3 + 2)/(4*0.5) = 2.5, and a sine of 1 gives 1.0. A
            // sine of zero produces Infinity or NaN rather than an exception.
            double Result = TimesFactor * ((3 + 1 / theta.SinDeg()) / (4 * theta.SinDeg()));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, theta, Result);

            return Result;
        }

        /// <summary>
        /// Same calculation without a factor; 1.0 is passed to the writer.
        /// </summary>
        public static double Calc(double theta)
        {
            double Result = ((3 + 1 / theta.SinDeg()) / (4 * theta.SinDeg()));

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, theta, Result);

            return Result;
        }
    }
}
