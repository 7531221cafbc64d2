/*
 * Computes the weld group second moment for a CHS mitred knee as (π/4)·r_max²·(r_max + 3·r_min)·(1
 * + K_2·R²), optionally scaled by TimesFactor, and logs the formula with its substituted values
 * when logging is active. K_2 is labelled with the same symbol EqWeldLengthK2 uses for its result,
 * and r_max, r_min and R use the same symbols as in EqWeldCircunLength. The result is formatted as
 * DataType.LengthCubed in the log.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWeldGroupSecondInertiaCHS : EqEquation
    {
        /// <summary>
        /// The two templates differ only by the leading factor: with it, {7} is the factor, symbol
        /// names run {8} to {11} and values {12} to {16}; without it, everything moves down one.
        /// The r_max symbol and its value each appear twice in their line because r_max is both
        /// squared and summed.
        /// </summary>
        static void WriteToLog(double TimesFactor, double r_max, double r_min, double K_2, double R, double Result)            
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ((π/4)*{8}{1}2{1}*({8} + 3*{9})*(1 + {10}*{11}{1}2{1})) = " +
                    "{7} * ((π/4)*{12}{1}2{1}*({12} + 3*{13})*(1 + {14}*{15}{1}2{1})) = " +
                    "{5}{16}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.I_w),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_max),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_min),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.K_2), 
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.R),
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            K_2.ToSmartString(),
                            R.ToSmartString(),
                            Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }
            else
            {
                 // This array has one entry fewer than the one above, which is why {7} is the
                 // r_max symbol here and the result lands at {15}.
                 AddEquationToLog(                   
                    "{6} = (π/4)*{7}{1}2{1}*({7} + 3*{8})*(1 + {9}*{10}{1}2{1}) = " +
                    "(π/4)*{11}{1}2{1}*({11} + 3*{12})*(1 + {13}*{14}{1}2{1}) = " +
                    "{5}{15}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.I_w),

                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_max),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.r_s_min),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.K_2), 
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.R),
                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            K_2.ToSmartString(),
                            R.ToSmartString(),
                            Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }            
        }

        /// <summary>
        /// Weld group second moment of inertia for CHS to RHS mitred knee connection. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>
        /// <param name="K_2">Design coefficient</param>
        /// <param name="R">Ratio of center finished products</param>
        public static double Calc(double TimesFactor, double r_max, double r_min, double K_2, double R)
        {
            // Worked example: r_max = r_min = 100, K_2 = 0.25 and R = 1 give (π/4)·10 000·400·1.25
            // ≈ 3 926 991; with R = 0 the last bracket is 1 and the result is about 3 141 593.
            // Squaring R makes its sign irrelevant, while a negative K_2 can shrink or flip the
            // last bracket.
            var vResult = TimesFactor * (Math.PI / 4 * Math.Pow(r_max, 2) * (r_max + 3 * r_min) * (1 + K_2 * Math.Pow(R, 2)));

            // Logging runs after the calculation, so the vResult that is returned is the one
            // written; when logging is off, WriteToLog and all its string building are skipped.
            if (IsLogginActive())
            {
                WriteToLog( TimesFactor,  r_max,  r_min,  K_2,  R,  vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Weld group second moment of inertia for CHS to RHS mitred knee connection. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="r_max">Mitred knee weld CHS max radius</param>
        /// <param name="r_min">Mitred knee weld CHS min radius</param>
        /// <param name="K_2">Design coefficient</param>
        /// <param name="R">Ratio of center finished products</param>
        public static double Calc(double r_max, double r_min, double K_2, double R)
        {
            // Mirrors the factored formula without the factor, so both expressions must be changed
            // together.
            var vResult = (Math.PI / 4 * Math.Pow(r_max, 2) * (r_max + 3 * r_min) * (1 + K_2 * Math.Pow(R, 2)));

            if (IsLogginActive())
            {
                // Logs with 1.0 as the factor; MustApplyTimesFactor decides whether it is shown.
                WriteToLog(1.0, r_max, r_min, K_2, R, vResult);
            }
            return vResult;
        }
    }
}
