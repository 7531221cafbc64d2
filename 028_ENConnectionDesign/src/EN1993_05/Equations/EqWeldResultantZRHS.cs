/*
 * Computes the weld force per unit length normal to the weld round a rectangular hollow section as
 * an axial share plus a bending share, optionally scaled by a factor. The axial force N is divided
 * by the full weld perimeter 2(d_w + b). The moment M gives the force per length at the extreme
 * weld, d_w/2 from the centroid, through I_wx of the weld group taken as lines of unit throat. The
 * result is logged only when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Weld force per unit length normal to the weld all round a rectangular hollow section, N/(2(d_w + b)) + M (d_w/2)/I_wx.
    /// </summary>
    public class EqWeldResultantZRHS : EqEquation
    {
        /// <summary>
        /// d_w is used twice in the formula, so its name and value each appear twice in the format
        /// while appearing once in the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N, double d_w, double b, double M, double I_wx, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/(2.0*({9} + {10})) + {11}*({9}/2.0)/{12}) = {7} * ({13}/(2.0*({14} + {15})) + {16}*({14}/2.0)/{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(744), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1086), Nomenclature.DisplayName(1084), Nomenclature.DisplayName(39), Nomenclature.DisplayName(1087), Nomenclature.DisplayName(1068), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/(2.0*({8} + {9})) + {10}*({8}/2.0)/{11} = {12}/(2.0*({13} + {14})) + {15}*({13}/2.0)/{16} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(744), 
                        Nomenclature.DisplayName(1086), Nomenclature.DisplayName(1084), Nomenclature.DisplayName(39), Nomenclature.DisplayName(1087), Nomenclature.DisplayName(1068), N.ToSmartString(DataType.Force, "{2}[", "]{2}"), d_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M.ToSmartString(DataType.Moment, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The two shares simply add, so a negative M lowers the result and can make it negative.
        /// </summary>
        public static double Calc(double TimesFactor, double N, double d_w, double b, double M, double I_wx)
        {
            // For example, 60 kN around 600 mm plus 10 kNm * 100 mm / 3.33e6 mm3 gives 100 + 300 = 400 N/mm.
            double result = TimesFactor * (N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx);
            if (IsLogginActive()) WriteToLog(TimesFactor, N, d_w, b, M, I_wx, result);
            return result;
        }

        /// <summary>
        /// If I_wx is 0 with a non-zero M, or d_w + b is 0, the double division gives an infinity
        /// or NaN instead of throwing.
        /// </summary>
        public static double Calc(double N, double d_w, double b, double M, double I_wx)
        {
            double result = N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx;
            if (IsLogginActive()) WriteToLog(1, N, d_w, b, M, I_wx, result);
            return result;
        }
    }
}
