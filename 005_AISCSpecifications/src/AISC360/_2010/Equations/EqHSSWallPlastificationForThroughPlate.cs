/*
 * Evaluates the Eq. K1-13 plastification strength PhiOmega·2·F_y·t_design²·(2·l_b/B_HSS + 4·√(1 −
 * t_p/B_HSS)·Q_f)/(1 − t_p/B_HSS), optionally multiplied by a times factor. When logging is active
 * it records the substituted expression. Each Calc overload computes the value first and hands it
 * unchanged to WriteToLog, which only formats. In the log, t_design appears under the t_guess
 * symbol and B_HSS under B_1, so log readers see those names rather than the parameter names.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqHSSWallPlastificationForThroughPlate : EqEquation
    {
        /// <summary>
        /// Q_f is printed without a data type, so it shows no unit, while the other inputs carry
        /// stress or length units and the result force units. In both templates the exponents 2 and
        /// 0.5 are wrapped by slot 1's token.
        /// </summary>
        static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double t_design, double l_b,
            double B_HSS, double t_p, double Q_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Names fill slots {6} to {14}, with the factor at {7}, and values fill {15} to
                // {22}. The factor {7} and the B_HSS slots {12} and {19} each appear more than
                // once, so reordering the array means updating every reference in the template.
                AddEquationToLog(
                    "{6} = {7} * ({8}*2.0*{9}*{10}{1}2{1}*(2.0*{11}/{12} + 4.0*(1.0 - {13}/{12}){1}0.5{1}*{14})/(1 - {13}/{12})) = {7} * ({15}*2.0*{16}*{17}{1}2{1}*(2.0*{18}/{19} + 4.0*(1.0 - {20}/{19}){1}0.5{1}*{21})/(1 - {20}/{19})) = {5}{22}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_i_rni_ult),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_guess),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),
                        PhiOmega.ToSmartString(),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        t_design.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Q_f.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. K1-13", EQuationPriority.Medium);
                return;
            }
            // Same layout without the factor, so every later slot is one lower: names run {6} to
            // {13} and values run {14} to {21}.
            AddEquationToLog(
                "{6} = {7}*2.0*{8}*{9}{1}2{1}*(2.0*{10}/{11} + 4.0*(1.0 - {12}/{11}){1}0.5{1}*{13})/(1 - {12}/{11}) = {14}*2.0*{15}*{16}{1}2{1}*(2.0*{17}/{18} + 4.0*(1.0 - {19}/{18}){1}0.5{1}*{20})/(1 - {19}/{18}) = {5}{21}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_i_rni_ult),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_guess),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_1),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_f),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_design.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Q_f.ToSmartString(),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                },
                "Eq. K1-13", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t_design, double l_b,
            double B_HSS, double t_p, double Q_f)
        {
            // C# evaluates * and / left to right, so the final division applies to the whole
            // product, matching the logged form. Example: PhiOmega 1, F_y 50, t_design 0.5, l_b 6,
            // B_HSS 10, t_p 1, Q_f 1 gives ratio 0.1 and √0.9 ≈ 0.9487, so the bracket is 1.2 +
            // 3.7947 = 4.9947. Then 2·50·0.25 = 25, 25·4.9947 ≈ 124.87, and dividing by 0.9 gives
            // ≈ 138.74. If t_p equals B_HSS the divisor is zero and the double becomes infinite or
            // NaN. If t_p exceeds B_HSS, Math.Pow of a negative base to 0.5 returns NaN.
            double result = TimesFactor * (PhiOmega *
                                           2 * F_y * Math.Pow(t_design, 2) *
                                           (2 * l_b / B_HSS + 4 * Math.Pow(1 - t_p / B_HSS, 0.5) * Q_f) /
                                           (1 - t_p / B_HSS));
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_y, t_design, l_b, B_HSS, t_p, Q_f, result);
            return result;
        }

        public static double Calc(double PhiOmega, double F_y, double t_design, double l_b, double B_HSS, double t_p,
            double Q_f)
        {
            // Unscaled form. It logs with a factor of 1, so it returns the same value as the
            // factored overload called with 1.
            double result = PhiOmega *
                            2 * F_y * Math.Pow(t_design, 2) *
                            (2 * l_b / B_HSS + 4 * Math.Pow(1 - t_p / B_HSS, 0.5) * Q_f) /
                            (1 - t_p / B_HSS);
            if (IsLogginActive())
                WriteToLog(1, PhiOmega, F_y, t_design, l_b, B_HSS, t_p, Q_f, result);
            return result;
        }

    }
}
