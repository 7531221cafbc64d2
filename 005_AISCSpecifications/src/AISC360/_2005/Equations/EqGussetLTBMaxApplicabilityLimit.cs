/*
 * Tests whether the slenderness ratio L_b*d_b/t² is within the upper bound 1.9*E/F_y and returns
 * the answer as a bool, logging the comparison with reference Sec. F11 at high priority when
 * logging is active. There is no factor overload and no branch in the logger, since a yes/no
 * result is not scaled.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetLTBMaxApplicabilityLimit : EqEquation
    {
        static void WriteToLog(
            double L_b,
            double d_b,
            double t,
            double E,
            double F_y,
            bool Result)
        {
            AddEquationToLog(
                EquationFormat: "{6} = {7}*{8}/{9}{1}2{1}<=1.9*{10}/{11} = {12}*{13}/{14}{1}2{1}<=1.9*{15}/{16} = {5}{17}{5}",
                Values: new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(607),
                    EquationNomenclatureAISC360.DisplayName(362),
                    EquationNomenclatureAISC360.DisplayName(150),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(189),
                    EquationNomenclatureAISC360.DisplayName(258),
                    L_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                    d_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                    E.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                    Result.ToString()
                },
                Reference: "Sec. F11",
                Priority: EQuationPriority.High
                );
        }

        public static bool Calc(
            double L_b,
            double d_b,
            double t,
            double E,
            double F_y
            )
        {

            // MathEx.ZERO is added to the bound, widening it by that amount so a ratio that lands
            // on the limit within it still passes. Example: E = 29000 and F_y = 50 give 1102, so a
            // ratio of 200 returns true; t = 0 gives an infinite ratio, which fails.
            bool result = L_b * d_b / Math.Pow(t, 2) <= 1.9 * E / F_y + MathEx.ZERO;
            if (IsLogginActive())
            {
                WriteToLog(L_b, d_b, t, E, F_y, result);
            }
            return result;
        }
    }
}
