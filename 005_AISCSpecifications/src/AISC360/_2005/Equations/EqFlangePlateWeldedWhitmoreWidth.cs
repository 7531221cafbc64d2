/*
 * Computes an effective plate width: the smaller of the cap L_max and b_f widened on each side by
 * L_w·tan(π/6), with an optional multiplying factor. Both Calc overloads compute the value
 * directly. When logging is active, they pass their inputs and result to WriteToLog, which chooses
 * a template through MustApplyTimesFactor. Both templates cite no code section.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlangePlateWeldedWhitmoreWidth:EqEquation
    {
        static void WriteToLog(double TimesFactor, double L_max, double b_f, double L_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor takes index 7 and appears on both sides, so the value placeholders
                // after it run one higher than in the plain template below.
                AddEquationToLog("{6} = {7} * (min({8}, {9} + 2*{10}*tan(π/6))) = {7} * (min({11}, {12} + 2*{13}*tan(π/6))) = {5}{14}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        EquationNomenclatureAISC360.DisplayName(356), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(386), EquationNomenclatureAISC360.DisplayName(73), EquationNomenclatureAISC360.DisplayName(412), L_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
        L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "");
            }
            else {
                AddEquationToLog("{6} = min({7}, {8} + 2*{9}*tan(π/6)) = min({10}, {11} + 2*{12}*tan(π/6)) = {5}{13}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
        EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(386), EquationNomenclatureAISC360.DisplayName(73), EquationNomenclatureAISC360.DisplayName(412), L_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
        L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "");
            }
        }

        public static double Calc(double TimesFactor, double L_max, double b_f, double L_w)
        {
            // tan(π/6) ≈ 0.57735. With b_f = 6 and L_w = 4, the spread width is 6 + 8 × 0.57735 ≈
            // 10.62, so L_max = 12 gives 10.62 while L_max = 9 caps the result at 9. The factor
            // scales the already capped width.
            var ret = TimesFactor*MathEx.Min(L_max, b_f + 2 * L_w * Math.Tan(MathEx.PI / 6.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, L_max,b_f,L_w,ret);
            return ret;
        }

        public static double Calc(double L_max, double b_f, double L_w)
        {
            // Same expression without the factor; 1 is passed to the log routine in its place.
            var ret = MathEx.Min(L_max, b_f + 2 * L_w * Math.Tan(MathEx.PI / 6.0));
            if (IsLogginActive()) WriteToLog(1,L_max, b_f, L_w, ret);
            return ret;
        }

    }
}
