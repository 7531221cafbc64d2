/*
 * Computes 0.00326 times (lambda minus 13.5), optionally times a factor, and logs it at medium
 * priority when logging is active, with lambda and the result shown without units.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqTransverseStiffenerNano : EqEquation
    {
        /// <summary>
        /// Uses the same index layout as the other equations, shifted up by one in the factor
        /// branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(
                "{6} = {7} * (0.00326*({8} - 13.5)) = {7} * (0.00326*({9} - 13.5)) = {5}{10}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ID.nano),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(Nomenclature.ID.Lambda),
                lambda.ToSmartString(),
                Result.ToSmartString() },
                "DG. 12 p. 49", EQuationPriority.Medium);
            else AddEquationToLog(
                "{6} = 0.00326*({7} - 13.5) = 0.00326*({8} - 13.5) = {5}{9}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ID.nano),
                Nomenclature.DisplayName(Nomenclature.ID.Lambda),
                lambda.ToSmartString(),
                Result.ToSmartString() },
                "DG. 12 p. 49", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double lambda)
        {
            // The result is linear in lambda and not clamped: lambda = 13.5 gives 0, lambda = 50
            // gives 0.00326 * 36.5 ≈ 0.119, and lambda below 13.5 gives a negative value.
            var Result = TimesFactor * (0.00326 * (lambda - 13.5));
            if (IsLogginActive()) WriteToLog(TimesFactor, lambda, Result);
            return Result;
        }

        public static double Calc(double lambda)
        {
            // Passes 1 as the factor, leaving MustApplyTimesFactor in WriteToLog to pick the
            // template.
            var Result = 0.00326 * (lambda - 13.5);
            if (IsLogginActive()) WriteToLog(1, lambda, Result);
            return Result;
        }
    }
}
