using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Eq 6.3.3(5).
    /// α_a = 2100*(λ_n - 13.5)/(λ_n^2 - 15.3*λ_n + 2050).
    /// </summary>
    public class EqCompressiveMemberFactorAlphaA : EqEquation
    {
        // write out the equations with values to the log
        private static void WriteToLog(double TimesFactor, double lambda_n, double Result)
        {
            // Placeholder 8 (or 7 in the unscaled layout) is the λ_n symbol and is used three
            // times in one layout, so one array entry fills every occurrence.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The symbolic half uses the λ_n symbol and the numeric half repeats the same
                // expression with the λ_n value in index 9.
                const string sEQ = "{6} = {7} * ((2100*({8} - 13.5))/({8}{1}2{1} - 15.3*{8} + 2050)) = {7} * ((2100*({9} - 13.5))/({9}{1}2{1} - 15.3*{9} + 2050)) = {5}{10}{5}" ;
                    AddEquationToLog(sEQ, new[] { "LEqs|width={{IMG_R_1}}",
                                                  "LEqs|width={{IMG_R_5}}", 
                                                  "Unit1", 
                                                  "symbol",
                                                  "LEqs|width={{IMG_R_8}}",
                                                  "LEqs|inherit=Result",

                                                  NomenclatureMembers.alpha_a,
                                                  TimesFactor.ToSmartString(DataType.Number),
                                                  
                                                  // 2100*(λ_n - 13.5)/(λ_n^2 - 15.3*λ_n + 2050)                                                 
                                                  NomenclatureMembers.lambda_n,
                                                  lambda_n.ToSmartString(DataType.Number),
                                                  Result.ToSmartString(DataType.Number)


                                                },
                                "Cl. 6.3.3", EQuationPriority.Medium);
            }
            else
            {
                const string sEQ = "{6} = (2100*({7} - 13.5))/({7}{1}2{1} - 15.3*{7} + 2050) = (2100*({8} - 13.5))/({8}{1}2{1} - 15.3*{8} + 2050) = {5}{9}{5}";
                AddEquationToLog(sEQ, new[] { "LEqs|width={{IMG_R_1}}",
                                              "LEqs|width={{IMG_R_5}}",
                                              "Unit1",
                                              "symbol",
                                              "LEqs|width={{IMG_R_8}}",
                                              "LEqs|inherit=Result",

                                              NomenclatureMembers.alpha_a,

                                              // 2100*(λ_n - 13.5)/(λ_n^2 - 15.3*λ_n + 2050) 
                                              NomenclatureMembers.lambda_n,
                                              lambda_n.ToSmartString(DataType.Number),
                                              Result.ToSmartString(DataType.Number)


                                            },
                                "Cl. 6.3.3", EQuationPriority.Medium);
            }
        }

        // calculate the equation
        /// <summary>
        /// Calculates the compressive member tension factor alpha_a with log file included/ output with Timesfactor
        ///Inputs=
        /// TimesFactor = Multiplier (usually set at 1.0)
        /// lambda_n =  the nondimensional slenderness
        ///  Returns= The compressive memeber factor alpha_a
        /// </summary>
        public static double Calc(double TimesFactor, double lambda_n)
        {
            // The denominator λ_n² - 15.3λ_n + 2050 has a negative discriminant (234.09 - 8200),
            // so it is always positive and never zero. The sign of α_a follows λ_n - 13.5 and is
            // negative below 13.5. Example: λ_n = 50 gives 2100*36.5 / (2500 - 765 + 2050) = 76650
            // / 3785, about 20.25.
            var Result = TimesFactor * (2100 * (lambda_n - 13.5) / (Math.Pow(lambda_n, 2) - 15.3 * lambda_n + 2050));
            if (IsLogginActive()) WriteToLog(TimesFactor, lambda_n, Result);
            return Result;
        }

        /// <summary>
        /// Calculates the compressive member tension factor alpha_a with log file included/ output without Timesfactor
        ///  Returns= The compressive memeber factor alpha_a
        /// </summary>
        public static double Calc( double lambda_n)
        {
            // Same expression as the scaled overload, logged with a factor of 1.0.
            var Result = 2100 * (lambda_n - 13.5) / (Math.Pow(lambda_n, 2) - 15.3 * lambda_n + 2050);
            if (IsLogginActive()) WriteToLog(1.0, lambda_n, Result);
            return Result;
        }
    }
}
