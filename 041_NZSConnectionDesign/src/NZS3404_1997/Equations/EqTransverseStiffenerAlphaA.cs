/*
 * Computes a dimensionless coefficient from lambda_n as 2100*(lambda_n - 13.5)/(lambda_n² -
 * 15.3*lambda_n + 2050). An overload scales the coefficient by a factor. Values are logged with
 * plain ToSmartString and no DataType, because there is no unit. The entry cites Cl. 6.3.3 at low
 * priority. The result is computed before the optional logging, so logging cannot alter it.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using System;
    using General.Core;
    using design = ConnectionDesignFramework.Design;

    public class EqTransverseStiffenerAlphaA : design.EqEquation
    {
        /// <summary>
        /// In both templates, the exponent 2 is wrapped in the index-1 marker, and the lambda value
        /// is reused at every place it appears.
        /// </summary>
        static void WriteToLog(double TimesFactor, double lambda_n,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2100*({8} - 13.5)/({8}{1}2{1} - 15.3*{8} + 2050)) = {7} * (2100*({9} - 13.5)/({9}{1}2{1} - 15.3*{9} + 2050)) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners._alpha),
						TimesFactor.ToSmartString(),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.lambda_ns),
                        lambda_n.ToSmartString(),Result.ToSmartString()
                    }, "Cl. 6.3.3", design.EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2100*({7} - 13.5)/({7}{1}2{1} - 15.3*{7} + 2050) = 2100*({8} - 13.5)/({8}{1}2{1} - 15.3*{8} + 2050) = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",
                        "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(NomenclatureStiffeners._alpha),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.lambda_ns),
                        lambda_n.ToSmartString(),Result.ToSmartString()
                    }, "Cl. 6.3.3", design.EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double lambda_n)
        {
            // The quadratic has no real root, since 15.3² - 4*2050 is negative, so the denominator
            // is always positive and never zero. The result's sign therefore follows lambda_n -
            // 13.5: it is zero at 13.5 and negative below it. Example: lambda_n = 30 gives 34650 /
            // 2491 ≈ 13.91.
            var Result = TimesFactor * (2100 * (lambda_n - 13.5) / (Math.Pow(lambda_n, 2) - 15.3 * lambda_n + 2050));

            if (IsLogginActive())
                WriteToLog(TimesFactor, lambda_n, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled formula; the factor passed to WriteToLog is 1.
        /// </summary>
        public static double Calc(double lambda_n)
        {
            var Result = 2100 * (lambda_n - 13.5) / (Math.Pow(lambda_n, 2) - 15.3 * lambda_n + 2050);

            if (IsLogginActive())
                WriteToLog(1, lambda_n, Result);

            return Result;
        }
    }
}
