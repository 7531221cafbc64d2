/*
 * Combines two length factors into L_i = L_1i + L_2i + 3·√(L_1i² + L_2i²), optionally scaled by a
 * times factor. The inputs are logged under the same symbols the L1 and L2 weld length factor
 * equations use for their results, so its operands line up with those results. Both Calc overloads
 * compute the value and, if logging is active, forward the inputs and result to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ASI DG26 Sec. 3.11.6, Eq. 15
    /// </summary>
    public class EqKGapCHStoCHSIntersecWeldFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double L_1i, double L_2i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Unlike the other templates, here the inputs are formatted as lengths while the
                // result is written without a data type. The square root appears as the exponent
                // 0.5, bracketed by the second markup token.
                AddEquationToLog("{6} = {7} * ({8} + {9} + 3*({8}{1}2{1} + {9}{1}2{1}){1}0.5{1}) = {7} * ({10} + {11} + 3*({10}{1}2{1} + {11}{1}2{1}){1}0.5{1}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i),
                        TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i1),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i2),
                        L_1i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_2i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} + 3*({7}{1}2{1} + {8}{1}2{1}){1}0.5{1} = {9} + {10} + 3*({9}{1}2{1} + {10}{1}2{1}){1}0.5{1} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i1),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i2),
                        L_1i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        L_2i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.Medium);

            }
        }

        /// <summary>
        /// Calc with times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double L_1i, double L_2i)
        {
            double _result = TimesFactor * ( L_1i  + L_2i + 3 * Math.Pow(Math.Pow(  L_1i  , 2) + Math.Pow(  L_2i  , 2) , 0.5));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_1i, L_2i, _result); 
            }

            return _result;
        }

        /// <summary>
        /// Calc without times factor.
        /// </summary>
        public static double Calc( double L_1i, double L_2i)
        {
            // Take both inputs ≈ 0.159, as from a 90 degree L1 factor and a beta_w = 0 L2 factor.
            // The root is √0.0506 ≈ 0.225, tripled ≈ 0.675, giving a total of ≈ 0.993. A sum of
            // squares is never negative, so Math.Pow with exponent 0.5 is not handed a negative
            // base.
            double _result = L_1i + L_2i + 3 * Math.Pow(Math.Pow(L_1i, 2) + Math.Pow(L_2i, 2), 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1, L_1i, L_2i, _result);
            }

            return _result;
        }
    }
}
