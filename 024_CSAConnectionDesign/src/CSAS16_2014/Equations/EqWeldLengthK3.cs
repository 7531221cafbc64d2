/*
 * Computes the coefficient K_3 with the same quadratic as EqWeldLengthK2 but on the inverted ratio
 * r_min/r_max, optionally multiplied by TimesFactor. When logging is active it logs the formula,
 * the substituted radii and the result. Unlike EqWeldLengthK2, both Calc overloads take r_min
 * before r_max, so swapping arguments at a call site silently gives a different coefficient.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWeldLengthK3 : EqEquation
    {
        /// <summary>
        /// WriteToLog also takes r_min first. Its arrays put the r_min symbol and value at the
        /// numerator positions ({8} and {10} with the factor, {7} and {9} without), matching the
        /// order in the computation.
        /// </summary>
        static void WriteToLog(double TimesFactor, double r_min, double r_max, double Result)     
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.1349 + 0.1279*{8}/{9} - 0.01284*({8}/{9}){1}2{1}) = " +
                    "{7} * (0.1349 + 0.1279*{10}/{11} - 0.01284*({10}/{11}){1}2{1}) = " +
                    "{5}{12}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.K_3),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_min),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_max),                            
                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString()
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.1349 + 0.1279*{7}/{8} - 0.01284*({7}/{8}){1}2{1} = " +
                    "0.1349 + 0.1279*{9}/{10} - 0.01284*({9}/{10}){1}2{1} = " +
                    "{5}{11}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.K_3),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_min),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_max),                            
                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString()
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }            
        }



        /// <summary>
        /// Design coefficient. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        public static double Calc(double TimesFactor, double r_min, double r_max)
        {
            // Worked example: r_min = 100 and r_max = 200 give x = 0.5 and 0.1349 + 0.06395 −
            // 0.00321 ≈ 0.1956, lower than K_2's 0.3393 for the same radii; equal radii give
            // 0.24996 for both coefficients. r_max = 0 yields a non-finite value instead of an
            // exception.
            var vResult = TimesFactor * (0.1349 + 0.1279 * r_min / r_max - 0.01284 * Math.Pow(r_min / r_max, 2));
            if (IsLogginActive())
            {
                WriteToLog( TimesFactor, r_min, r_max,  vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Design coefficient. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        public static double Calc(double r_min, double r_max)
        {
            // Same expression without the factor; it has to stay in step with the factored
            // version.
            var vResult = (0.1349 + 0.1279 * r_min / r_max - 0.01284 * Math.Pow(r_min / r_max, 2));
            if (IsLogginActive())
            {
                // Arguments go to WriteToLog in the r_min, r_max order it expects, with 1.0 as the
                // factor.
                WriteToLog(1.0, r_min, r_max, vResult);
            }
            return vResult;
        }
    }
}
