/*
 * Evaluates the factor phi_LT = 0.5·(1 + alpha_LT·(lambda_LT − 0.2) + lambda_LT²) for clause
 * 8.2.2, optionally multiplied by a factor, and logs the substituted equation when logging is
 * active. The inputs and the result are all handled as unitless. The log therefore formats them
 * with DataType.Unitless and without the unit-bracket arguments that the length and stress
 * equations pass.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural;
using Bentley.Structural.Units;
using MathExtensions;


namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFactorPHILTForLateralTorsionalBuckling : EqEquation
    {
        /// <summary>
        /// lambda_LT appears twice in each formula. Its symbol and its value are each reused from a
        /// single array slot rather than being stored twice.
        /// </summary>
        static void WriteToLog(double TimesFactor, double alpha_LT, double lambda_LT, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.5*(1 + {8}*({9} - 0.2) + {9}{1}2{1})) = {7} * (0.5*(1 + {10}*({11} - 0.2) + {11}{1}2{1})) = {5}{12}{5}",
                    new[] 
                    {
                        "~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(274), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(32), Nomenclature.DisplayName(211), alpha_LT.ToSmartString(DataType.Unitless), lambda_LT.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless)
                    }, "Cl. 8.2.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.5*(1 + {7}*({8} - 0.2) + {8}{1}2{1}) = 0.5*(1 + {9}*({10} - 0.2) + {10}{1}2{1}) = {5}{11}{5}", 
                                                new[] 
        			{
        				"~*s~" , "~*S~", "~Unit1~", "~symbol~","~*I~","~*B~", Nomenclature.DisplayName(274), Nomenclature.DisplayName(32), Nomenclature.DisplayName(211), alpha_LT.ToSmartString(DataType.Unitless), lambda_LT.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless)
        			}, "Cl. 8.2.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: alpha_LT 0.21 and lambda_LT 1.0 give 0.5·(1 + 0.21·0.8 + 1) = 0.5·2.168 =
        /// 1.084. The factor multiplies that whole value.
        /// </summary>
        public static double Calc( double TimesFactor, double alpha_LT, double lambda_LT  )
        {

            var Result       = TimesFactor * (0.5*(1 + alpha_LT*(lambda_LT - 0.2) + Math.Pow(lambda_LT,2)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,alpha_LT,lambda_LT,Result);
            }
            return Result;
        }
        
        /// <summary>
        /// For lambda_LT below 0.2 the alpha_LT term turns negative and lowers the result. At
        /// exactly 0.2 it vanishes, leaving 0.5·(1 + 0.04) = 0.52.
        /// </summary>
        public static double Calc( double alpha_LT, double lambda_LT  )
        {

            var Result       = 0.5*(1 + alpha_LT*(lambda_LT - 0.2) + Math.Pow(lambda_LT,2));
            if (IsLogginActive())
            {
                WriteToLog(1,alpha_LT,lambda_LT,Result);
            }
            return Result;
        }
    }
}
