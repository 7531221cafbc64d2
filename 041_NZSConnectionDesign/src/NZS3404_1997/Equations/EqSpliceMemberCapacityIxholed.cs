/*
 * Computes a reduced second moment of area for a spliced section by removing the contribution of
 * holes from the gross value I_x. Each hole area d_h*t_f is counted twice per unit of n_c and
 * placed at half of (d - t_f) from the axis. The holes' own second moment about their centroid is
 * not included. Each Calc overload evaluates this, optionally scaled by a times factor, then calls
 * WriteToLog only when logging is active to print a factored or plain template citing ASI DG13
 * Design check 6.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Static-only class with no fields. Logging helpers come from EqEquation.
    /// </summary>
    public class EqSpliceMemberCapacityIxholed : EqEquation
    {
        /// <summary>
        /// Both templates use the {1} token to wrap the exponent 2. Each reuses the t_f placeholder
        /// twice, once in the hole area and once in the lever arm, so both uses must track the same
        /// array index if the array changes. I_x and the result are formatted as Area_Squared.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_x, double n_c, double d_h, double t_f, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 2*{9}*{10}*{11}*(({12} - {11})/2){1}2{1}) = {7} * ({13} - 2*{14}*{15}*{16}*(({17} - {16})/2){1}2{1}) = {5}{18}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.SecondMomentOfAreaOfMemberNetSection_I_c5e48c4c
                                                            )
                                                , TimesFactor.ToSmartString(DataType.Real)
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.SecondMomentOfAreaOfSplicedSection_I_x
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.NumberOfHolesOnASection_n_c_56beac15
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.DiameterOfTheHole_d_h_05f8a002
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.ThicknessOfFlangeOfSplicedSection_t_f_0b4a6a20
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.DepthOfMember_d_f935dbe9
                                                            )
                                                , I_x.ToSmartString(DataType.Area_Squared, "{2}[", "]{2}")
                                                , n_c.ToSmartString(DataType.Real)
                                                , d_h.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_f.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , d.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Area_Squared, "{2}[", "]{2}")
                                            }
                                            , "ASI DG13,  Design check 6"
                                            , EQuationPriority.Medium);
            }
            else
            {
                // The plain template drops the factor, so each placeholder after {6} is one lower
                // than in the factored template.
                AddEquationToLog("{6} = {7} - 2*{8}*{9}*{10}*(({11} - {10})/2){1}2{1} = {12} - 2*{13}*{14}*{15}*(({16} - {15})/2){1}2{1} = {5}{17}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.SecondMomentOfAreaOfMemberNetSection_I_c5e48c4c
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.SecondMomentOfAreaOfSplicedSection_I_x
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.NumberOfHolesOnASection_n_c_56beac15
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.DiameterOfTheHole_d_h_05f8a002
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.ThicknessOfFlangeOfSplicedSection_t_f_0b4a6a20
                                                            )
                                                , NomenclatureFlangePlateSplices.DisplayName(NomenclatureFlangePlateSplices.DepthOfMember_d_f935dbe9
                                                            )
                                                , I_x.ToSmartString(DataType.Area_Squared, "{2}[", "]{2}")
                                                , n_c.ToSmartString(DataType.Real)
                                                , d_h.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_f.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , d.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Area_Squared, "{2}[", "]{2}")
                                            }
                                            , "ASI DG13,  Design check 6"
                                            , EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double I_x, double n_c, double d_h, double t_f, double d)
        {
            // Math.Pow squares (d - t_f)/2, and precedence makes 2*n_c*d_h*t_f multiply that
            // square before the subtraction. Example: I_x 200e6, n_c 2, d_h 22, t_f 16, d 400 give
            // an arm of 192 and a square of 36,864. The deduction is 1,408 * 36,864 = 51,904,512,
            // leaving 148,095,488 before the factor.
            var result = TimesFactor * (I_x - 2 * n_c*d_h*t_f * Math.Pow((d - t_f) / 2, 2));
            if (IsLogginActive())
                WriteToLog(TimesFactor, I_x, n_c, d_h, t_f, d, result);
            return result;
        }

        public static double Calc(double I_x, double n_c, double d_h, double t_f, double d)
        {
            // Unfactored form with the same deduction; it logs a factor of 1. The squared arm is
            // never negative, even when d is below t_f, and nothing stops the result dropping
            // below zero.
            var result = I_x - 2 * n_c * d_h * t_f * Math.Pow((d - t_f) / 2, 2);
            if (IsLogginActive())
                WriteToLog(1, I_x, n_c, d_h, t_f, d, result);
            return result;
        }
    }
}
