/*
 * Computes a cantilever distance as lambda_cantilever times the square root of depth_c*b, divided
 * by 4, optionally scaled by TimesFactor, and logs the substituted equation when logging is
 * active. The log labels lambda with the same symbol that EqCantileverVarLambda gives its result.
 * It labels this result with the symbol that EqCantileverCriticalDimension shows for its third
 * input.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCantDistFromColWebColFlange : EqEquation
    {
        #region Utlities
        /// <summary>
        /// The exponent 1/2 is wrapped in the {1} token in both formats. Lambda is printed with
        /// DataType.Integer formatting, while the lengths use the default formatting.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda_cantilever, double depth_c, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}*({9}*{10}){1}1/2{1}/4) = {7} * ({11}*({12}*{13}){1}1/2{1}/4) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eN_cantileverSidePlate),
                               TimesFactor.ToSmartString(DataType.Integer),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eLambda_cantilever),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eDepth_c),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eb_fp), lambda_cantilever.ToSmartString(DataType.Integer),
                               depth_c.ToSmartString(), b.ToSmartString(), Result.ToSmartString()}, @"AISC DG1 Sec 3.1.2", EQuationPriority.Low);
            else
                AddEquationToLog(@"{6} = {7}*({8}*{9}){1}1/2{1}/4 = {10}*({11}*{12}){1}1/2{1}/4 = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eN_cantileverSidePlate),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eLambda_cantilever),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eDepth_c),
                               NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.eb_fp), lambda_cantilever.ToSmartString(DataType.Integer),
                               depth_c.ToSmartString(), b.ToSmartString(), Result.ToSmartString()}, @"AISC DG1 Sec 3.1.2", EQuationPriority.Low);
        }
        #endregion

        #region Equation

        public static double Calc(double TimesFactor, double lambda_cantilever, double depth_c, double b)
        {
            // Example: lambda_cantilever = 1, depth_c = 300 and b = 200 give sqrt(60000) = 244.95,
            // which divided by 4 is 61.24. A negative product depth_c*b makes Math.Sqrt return
            // NaN, which then flows into both the result and the log.
            double result = TimesFactor * (lambda_cantilever * Math.Sqrt(depth_c * b) / 4.0);
            if (IsLogginActive())
                WriteToLog(TimesFactor, lambda_cantilever, depth_c, b, result);
            return result;
        }

        public static double Calc(double lambda_cantilever, double depth_c, double b)
        {
            // Unscaled form of the same expression; 1.0 goes to WriteToLog so the log shows the
            // factor-free value.
            double result = lambda_cantilever * Math.Sqrt(depth_c * b) / 4.0;
            if (IsLogginActive())
                WriteToLog(1.0, lambda_cantilever, depth_c, b, result);
            return result;
        }

        #endregion
    }
}
