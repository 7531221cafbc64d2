/*
 * Computes the intermediate lateral-torsional buckling moment for a gusset: C_b times M_yf reduced
 * linearly by the slenderness ratio L_b*d_b/t² scaled by F_y/E, capped at M_px, then optionally
 * multiplied by a factor. When logging is active the worked equation is recorded with reference
 * Eq. F11-2. The factor-free overload returns the same value as a factor of 1 and logs with 1. It
 * uses the same ratio as the applicability-limit and critical-stress equations, so one set of
 * geometry values serves all of them.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqGussetLTBIntermediateMoment : EqEquation
    {
        /// <summary>
        /// Receives every input plus the result so the log can show both the symbolic and the
        /// numeric form; the symbol slots and the value slots must stay in the same order as the
        /// terms in the format string.
        /// </summary>
        static void WriteToLog(
            double TimesFactor,
            double C_b,
            double L_b,
            double d_b,
            double t,
            double F_y,
            double E,
            double M_yf,
            double M_px,
            double Result)
        {
            // The factor branch adds one slot for the factor right after the result symbol, which
            // shifts every later placeholder up by one compared with the else branch; neither
            // branch passes a Priority.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    EquationFormat: "{6} = {7} * (Min({8}*(1.52 - 0.274*({9}*{10}/{11}{1}2{1})*{12}/{13})*{14}, {15})) = {7} * (Min({16}*(1.52 - 0.274*({17}*{18}/{19}{1}2{1})*{20}/{21})*{22}, {23})) = {5}{24}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(446),
                        TimesFactor.ToSmartString(DataType.General),
                        EquationNomenclatureAISC360.DisplayName(111),
                        EquationNomenclatureAISC360.DisplayName(362),
                        EquationNomenclatureAISC360.DisplayName(150),
                        EquationNomenclatureAISC360.DisplayName(697),
                        EquationNomenclatureAISC360.DisplayName(258),
                        EquationNomenclatureAISC360.DisplayName(189),
                        EquationNomenclatureAISC360.DisplayName(477),
                        EquationNomenclatureAISC360.DisplayName(463),
                        C_b.ToSmartString(DataType.General),
                        L_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        d_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        M_yf.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        M_px.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "Eq. F11-2"
                    );
            }
            else
            {
                AddEquationToLog(
                    EquationFormat: "{6} = Min({7}*(1.52 - 0.274*({8}*{9}/{10}{1}2{1})*{11}/{12})*{13}, {14}) = Min({15}*(1.52 - 0.274*({16}*{17}/{18}{1}2{1})*{19}/{20})*{21}, {22}) = {5}{23}{5}",
                    Values: new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(446),
                        EquationNomenclatureAISC360.DisplayName(111),
                        EquationNomenclatureAISC360.DisplayName(362),
                        EquationNomenclatureAISC360.DisplayName(150),
                        EquationNomenclatureAISC360.DisplayName(697),
                        EquationNomenclatureAISC360.DisplayName(258),
                        EquationNomenclatureAISC360.DisplayName(189),
                        EquationNomenclatureAISC360.DisplayName(477),
                        EquationNomenclatureAISC360.DisplayName(463),
                        C_b.ToSmartString(DataType.General),
                        L_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        d_b.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_mm, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress_ksi, "{2}[", "]{2}"),
                        M_yf.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        M_px.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                    },
                    Reference: "Eq. F11-2"
                    );
            }
        }

        public static double Calc(
            double TimesFactor,
            double C_b,
            double L_b,
            double d_b,
            double t,
            double F_y,
            double E,
            double M_yf,
            double M_px
            )
        {
            // The bracket is 1.52 minus 0.274*ratio*F_y/E. Example: ratio = 200, F_y = 50, E =
            // 29000 gives 0.274*200*50/29000 ≈ 0.0945, so the bracket is about 1.4255; with C_b =
            // 1 and M_yf = 100 this is 142.55, below M_px = 150, so 142.55 is kept. The bracket
            // drops below 1 once ratio*F_y/E passes about 1.9 and turns negative past about 5.55.
            var result = TimesFactor * MathEx.Min(
                             C_b*(1.52 - 0.274*(L_b*d_b/Math.Pow(t, 2))*F_y/E)*M_yf, M_px);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, C_b, L_b, d_b, t, F_y, E, M_yf, M_px, result);
            }
            return result;
        }

        public static double Calc(
            double C_b,
            double L_b,
            double d_b,
            double t,
            double F_y, 
            double E,
            double M_yf,
            double M_px
            )
        {
            // Factor-free form; here the Min cap is the last step, while in the other overload a
            // factor above 1 can push the result past M_px.
            var result = MathEx.Min(
                C_b * (1.52 - 0.274 * (L_b * d_b / Math.Pow(t, 2)) * F_y / E) * M_yf, M_px);
            if (IsLogginActive())
            {
                WriteToLog(1, C_b, L_b, d_b, t, F_y, E, M_yf, M_px, result);
            }
            return result;
        }
    }
}
