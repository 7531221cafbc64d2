/*
 * Computes a net area for a corner block-shear path: a base net area plus two inclined legs, each
 * adding (width + s²/(4g) − d_h/2) times the plate thickness, with an optional overall multiplier.
 * The two Calc overloads evaluate the same expression, one scaled and one not, and call WriteToLog
 * only while IsLogginActive is true. WriteToLog renders the equation with symbol names and again
 * with numbers, choosing the scaled or unscaled template through MustApplyTimesFactor. The hole
 * diameter and plate thickness are shared by both legs, so each is a single input.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqGussetBlockShearCornerFailureAnt : EqEquation
    {
        /// <summary>
        /// Parameters follow the order used by Calc; both legs reuse d_h and t_p, so their display
        /// symbols and values are each defined once and referenced twice in the template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_nt, double w_inc1, double s_1, double g_1, double d_h, double t_p, double w_inc2, double s_2, double g_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {12}/{13} and {21}/{22} are repeated on purpose, because both legs
                // print the same hole diameter and thickness.
                AddEquationToLog("{6} = {7} * ({8} + ({9} + {10}{1}2{1}/(4*{11}) - {12}/2)*{13} + ({14} + {15}{1}2{1}/(4*{16}) - {12}/2)*{13}) = {7} * ({17} + ({18} + {19}{1}2{1}/(4*{20}) - {21}/2)*{22} + ({23} + {24}{1}2{1}/(4*{25}) - {21}/2)*{22}) = {5}{26}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureMembers.DisplayName(300), //-{6}- "A_nv"
                        TimesFactor.ToSmartString(DataType.Unitless), //-{7}- 
                        NomenclatureMembers.DisplayName(30), //-{8}- "A_n"
                        NomenclatureMembers.DisplayName(357), //-{9}- "w_inc1"
                        NomenclatureMembers.DisplayName(288), //-{10}- "s_1"
                        NomenclatureMembers.DisplayName(119), //-{11}- "g_1"
                        NomenclatureMembers.DisplayName(66), //-{12}- "d_bh"
                        NomenclatureMembers.DisplayName(314), //-{13}- "t_p"
                        NomenclatureMembers.DisplayName(358), //-{14}- "w_inc2"
                        NomenclatureMembers.DisplayName(289), //-{15}- "s_2"
                        NomenclatureMembers.DisplayName(120), //-{16}- "g_2"
                        A_nt.ToSmartString(DataType.CIRCULAR_AREA, "{2}[", "]{2}"), //-{17}-
                        w_inc1.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{18}-
                        s_1.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{19}-
                        g_1.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{20}-
                        d_h.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{21}-
                        t_p.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{22}-
                        w_inc2.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{23}-
                        s_2.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{24}-
                        g_2.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{25}-
                        Result.ToSmartString(DataType.CIRCULAR_AREA, "{2}[", "]{2}"), //-{26}-
                    }, 
                    "ASI DG22 Sec. 4.11",
                    EQuationPriority.Low);
            }
            else
            {
                // Unscaled template with the same structure, its indices shifted down by one
                // because no factor entry occupies {7}.
                AddEquationToLog("{6} = {7} + ({8} + {9}{1}2{1}/(4*{10}) - {11}/2)*{12} + ({13} + {14}{1}2{1}/(4*{15}) - {11}/2)*{12} = {16} + ({17} + {18}{1}2{1}/(4*{19}) - {20}/2)*{21} + ({22} + {23}{1}2{1}/(4*{24}) - {20}/2)*{21} = {5}{25}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureMembers.DisplayName(300), //-{6}- "A_nv"
                        NomenclatureMembers.DisplayName(30), //-{7}- "A_n"
                        NomenclatureMembers.DisplayName(357), //-{8}- "w_inc1"
                        NomenclatureMembers.DisplayName(288), //-{9}- "s_1"
                        NomenclatureMembers.DisplayName(119), //-{10}- "g_1"
                        NomenclatureMembers.DisplayName(66), //-{11}- "d_bh"
                        NomenclatureMembers.DisplayName(314), //-{12}- "t_p"
                        NomenclatureMembers.DisplayName(358), //-{13}- "w_inc2"
                        NomenclatureMembers.DisplayName(289), //-{14}- "s_2"
                        NomenclatureMembers.DisplayName(120), //-{15}- "g_2"
                        A_nt.ToSmartString(DataType.CIRCULAR_AREA, "{2}[", "]{2}"), //-{16}-
                        w_inc1.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{17}-
                        s_1.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{18}-
                        g_1.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{19}-
                        d_h.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{20}-
                        t_p.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{21}-
                        w_inc2.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{22}-
                        s_2.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{23}-
                        g_2.ToSmartString(DataType.FORCE_PER_LENGTH, "{2}[", "]{2}"), //-{24}-
                        Result.ToSmartString(DataType.CIRCULAR_AREA, "{2}[", "]{2}"), //-{25}-
                    }, 
                    "ASI DG22 Sec. 4.11",
                    EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Returns TimesFactor times the full net area; the first leg is built from w_inc1, s_1 and
        /// g_1, and the second from w_inc2, s_2 and g_2.
        /// </summary>
        public static double Calc(double TimesFactor, double A_nt, double w_inc1, double s_1, double g_1, double d_h, double t_p, double w_inc2, double s_2, double g_2)
        {
            // Example: A_nt = 1000, w_inc1 = 50, s_1 = 60, g_1 = 90, d_h = 22 and t_p = 10 give a
            // first leg of (50 + 10 − 11)·10 = 490. A second leg with w_inc2 = 40 and the same s
            // and g adds 390, for a total of 1880. A zero g makes the double division infinite, or
            // NaN when s is also zero, and no exception is thrown.
            double ret = TimesFactor * (A_nt + (w_inc1 + Math.Pow(s_1, 2.0) / (4.0 * g_1) - d_h / 2.0) * t_p +
                (w_inc2 + Math.Pow(s_2, 2.0) / (4.0 * g_2) - d_h / 2.0) * t_p);

            // Logging runs after the value is fixed, so the logged result is exactly the returned
            // one.
            if (IsLogginActive())
                WriteToLog(
                    TimesFactor,
                    A_nt,
                    w_inc1,
                    s_1,
                    g_1,
                    d_h,
                    t_p,
                    w_inc2,
                    s_2,
                    g_2,
                    ret);

            return ret;
        }

        public static double Calc(double A_nt, double w_inc1, double s_1, double g_1, double d_h, double t_p, double w_inc2, double s_2, double g_2)
        {
            // Same expression without the multiplier; Math.Pow(s, 2.0) squares the spacing, so its
            // sign does not affect the result.
            double ret = A_nt + (w_inc1 + Math.Pow(s_1, 2.0) / (4.0 * g_1) - d_h / 2.0) * t_p +
                (w_inc2 + Math.Pow(s_2, 2.0) / (4.0 * g_2) - d_h / 2.0) * t_p;

            // The log receives 1.0 as the factor, consistent with the unscaled result.
            if (IsLogginActive())
                WriteToLog(
                    1.0,
                    A_nt,
                    w_inc1,
                    s_1,
                    g_1,
                    d_h,
                    t_p,
                    w_inc2,
                    s_2,
                    g_2,
                    ret);

            return ret;
        }

    }
}
