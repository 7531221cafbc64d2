/*
 * Computes an effective plate width: the lesser of L_max and the gage g, spread on each side by
 * tan(π/6) over the distance (n − 1)·spa_V, with an optional multiplying factor. Both Calc
 * overloads compute directly. When logging is active, they pass their inputs and result to
 * WriteToLog, which uses MustApplyTimesFactor to pick a template with or without the factor. No
 * code section is cited.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqFlangePlateWhitmoreWidth: EqEquation
    {
        static void WriteToLog(double TimesFactor, double L_max, double g, double n, double spa_V, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // TimesFactor is index 7 and is printed twice, which shifts every later value
                // index up by one compared with the plain template.
                AddEquationToLog("{6} = {7} * (min({8}, {9} + 2*({10} - 1)*{11}*tan(π/6))) = {7} * (min({12}, {13} + 2*({14} - 1)*{15}*tan(π/6))) = {5}{16}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               EquationNomenclatureAISC360.DisplayName(356), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(386), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(690),
               L_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(), spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "");
            }
            else {
                AddEquationToLog("{6} = min({7}, {8} + 2*({9} - 1)*{10}*tan(π/6)) = min({11}, {12} + 2*({13} - 1)*{14}*tan(π/6)) = {5}{15}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               EquationNomenclatureAISC360.DisplayName(356), EquationNomenclatureAISC360.DisplayName(386), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(690),
               L_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToSmartString(), spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "");
            }
        }

        public static double Calc(double TimesFactor, double L_max, double g, double n, double spa_V)
        {
            // Only n − 1 spacings contribute, so n = 1 gives g itself, still capped by L_max. n =
            // 3, spa_V = 3, g = 4 gives 4 + 2 × 2 × 3 × 0.57735 ≈ 10.93. An n below 1 makes the
            // added term negative and narrows the width below g.
            var ret = TimesFactor*MathEx.Min(L_max, g + 2 * (n - 1) * spa_V * Math.Tan(MathEx.PI / 6.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, L_max, g, n, spa_V,ret);
            return ret;
        }

        public static double Calc(double L_max, double g, double n, double spa_V)
        {
            var ret = MathEx.Min(L_max, g + 2 * (n - 1) * spa_V * Math.Tan(MathEx.PI / 6.0));
            // Same formula without the factor; 1 is logged in its place.
            if (IsLogginActive()) WriteToLog(1, L_max, g, n, spa_V, ret);
            return ret;
        }

    }
}
