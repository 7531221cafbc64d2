/*
 * Computes the second moment of a rectangular weld group for an RHS mitred knee as d_w³/6 +
 * b·d_w²/2, from the weld group depth d_w and the width b. The result can be multiplied by
 * TimesFactor. When logging is active it records the formula, the substituted values and the
 * result in the equation log. Both overloads compute first and log the returned value; the one
 * without a factor logs with 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWeldGroupSecondInertiaRHS : EqEquation
    {
        /// <summary>
        /// Under the factor template, the factor is {7}, the d_w and b symbols are {8} and {9}, and
        /// their values are {10} and {11}; the other template drops the factor, so each index is
        /// one lower. d_w appears twice in each line because it is both cubed and squared.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_w, double b, double Result)            
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2) = " +
                    "{7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2) = " +
                    "{5}{12}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.I_w),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.d_w),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.b),
                            d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }
            else
            {
                 AddEquationToLog(                    
                    "{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 = " +
                    "{9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 = " +
                    "{5}{11}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.I_w),

                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.d_w),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.b),
                            d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }            
        }


        /// <summary>
        /// Second moment of inertia - RHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="d_w">Weld group depth - Secondary splice bar</param>
        /// <param name="b">Primary splice bar width</param>   
        public static double Calc(double TimesFactor, double d_w, double b)
        {
            // Worked example: d_w = 200 and b = 100 give 8 000 000/6 ≈ 1 333 333 plus 100·40 000/2
            // = 2 000 000, about 3 333 333 in total; with TimesFactor 2 the result doubles. If d_w
            // is 0, the result is 0 whatever b is.
            var vResult = TimesFactor * (Math.Pow(d_w, 3) / 6 + b * Math.Pow(d_w, 2) / 2);

            if (IsLogginActive())
            {
                WriteToLog( TimesFactor,  d_w,  b,  vResult);
            }
            return vResult;
        }

        /// <summary>
        ///   Second moment of inertia - RHS to RHS mitred knee. ASI DG25 Sec. 3.11.5.                
        /// </summary>
        /// <param name="d_w">Weld group depth - Secondary splice bar</param>
        /// <param name="b">Primary splice bar width</param>         
        public static double Calc(double d_w, double b)
        {
            // Same expression as the factored overload minus the factor, so a change to one
            // formula has to be repeated here.
            var vResult = (Math.Pow(d_w, 3) / 6 + b * Math.Pow(d_w,2) /2);

            if (IsLogginActive())
            {                
                WriteToLog(1.0, d_w, b, vResult);
            }
            return vResult;
        }
    }
}
