using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Maximum effective width of the T stub. It is the flange-bending width with T_c scaled by the
    /// thickness ratio T_c/T_b and the strength ratio p_yc/p_yb, then capped by both B_b and B_c.
    /// </summary>
    public class EqFlangeBendingMaximumEffectiveWidth : EqEquation
    {
        /// <summary>
        /// T_c appears twice in each template, once inside the ratio and once as the multiplier,
        /// matching the order used in Calc. The factored and unfactored index lists differ by one
        /// from {7} onward.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_c, double r_c, double _1_T_c, double T_b, double p_yc, double p_yb, double B_b, double B_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8} + 2*{9} + 7*({10}/{11}*{12}/{13})*{10}, {14}, {15})) = {7} * (Min({16} + 2*{17} + 7*({18}/{19}*{20}/{21})*{18}, {22}, {23})) = {5}{24}{5}",
                                new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.D_eff_max), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.t_c), Nomenclature.DisplayName(Nomenclature.Parameter.r_c), Nomenclature.DisplayName(Nomenclature.Parameter._1_T_c), Nomenclature.DisplayName(Nomenclature.Parameter.T_b), Nomenclature.DisplayName(Nomenclature.Parameter.p_yc), Nomenclature.DisplayName(Nomenclature.Parameter.p_yb), Nomenclature.DisplayName(Nomenclature.Parameter.B_b), Nomenclature.DisplayName(Nomenclature.Parameter.B_c), t_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), r_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), _1_T_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), T_b.ToSmartString(DataType.Unit, "{2}[", "]{2}"), p_yc.ToSmartString(DataType.Resistance, "{2}[", "]{2}"), p_yb.ToSmartString(DataType.Resistance, "{2}[", "]{2}"), B_b.ToSmartString(DataType.Unit, "{2}[", "]{2}"), B_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-JSCMC p63", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7} + 2*{8} + 7*({9}/{10}*{11}/{12})*{9}, {13}, {14}) = Min({15} + 2*{16} + 7*({17}/{18}*{19}/{20})*{17}, {21}, {22}) = {5}{23}{5}",
                                new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.D_eff_max), Nomenclature.DisplayName(Nomenclature.Parameter.t_c), Nomenclature.DisplayName(Nomenclature.Parameter.r_c), Nomenclature.DisplayName(Nomenclature.Parameter._1_T_c), Nomenclature.DisplayName(Nomenclature.Parameter.T_b), Nomenclature.DisplayName(Nomenclature.Parameter.p_yc), Nomenclature.DisplayName(Nomenclature.Parameter.p_yb), Nomenclature.DisplayName(Nomenclature.Parameter.B_b), Nomenclature.DisplayName(Nomenclature.Parameter.B_c), t_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), r_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), _1_T_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), T_b.ToSmartString(DataType.Unit, "{2}[", "]{2}"), p_yc.ToSmartString(DataType.Resistance, "{2}[", "]{2}"), p_yb.ToSmartString(DataType.Resistance, "{2}[", "]{2}"), B_b.ToSmartString(DataType.Unit, "{2}[", "]{2}"), B_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-JSCMC p63", EQuationPriority.Medium);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="t_c">Thickness of beam column flange</param>
        /// <param name="r_c">Root radius of column section</param>
        /// <param name="_1_T_c">Thickness of T stub at flange/web junction</param>
        /// <param name="T_b">Thickness of beam flange</param>
        /// <param name="p_yc">Design strength of the column steel</param>
        /// <param name="p_yb">Design strength of the beam steel</param>
        /// <param name="B_b">Minimum effective bolt spacing for the T stub flange from Table 6.3 Ref BS 5950-2000</param>
        /// <param name="B_c">B_eff for the column</param>
        /// <returns>Maximum effective length of T stub</returns>
        public static double Calc(double TimesFactor, double t_c, double r_c, double _1_T_c, double T_b, double p_yc, double p_yb, double B_b, double B_c)
        {
            // Evaluation runs left to right as ((T_c/T_b)*p_yc)/p_yb, then times T_c. Example: t_c
            // = 15, r_c = 10, T_c = 15, T_b = 12, p_yc = 275, p_yb = 355 gives 1.25*275/355 ≈
            // 0.968, then 7*0.968*15 ≈ 101.7, then a sum of ≈ 136.7. The result is the least of
            // that, B_b and B_c.
            var result = TimesFactor * MathEx.Min(t_c + 2 * r_c + 7 * (_1_T_c / T_b * p_yc / p_yb) * _1_T_c, B_b, B_c);
            // A zero T_b or p_yb makes the first term infinite under double division, with no
            // exception before the minimum is taken.
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_c, r_c, _1_T_c, T_b, p_yc, p_yb, B_b, B_c, result);
            return result;
        }

        /// <param name="t_c">Thickness of beam column flange</param>
        /// <param name="r_c">Root radius of column section</param>
        /// <param name="_1_T_c">Thickness of T stub at flange/web junction</param>
        /// <param name="T_b">Thickness of beam flange</param>
        /// <param name="p_yc">Design strength of the column steel</param>
        /// <param name="p_yb">Design strength of the beam steel</param>
        /// <param name="B_b">Minimum effective bolt spacing for the T stub flange from Table 6.3 Ref BS 5950-2000</param>
        /// <param name="B_c">B_eff for the column</param>
        /// <returns>Maximum effective length of T stub</returns>
        public static double Calc(double t_c, double r_c, double _1_T_c, double T_b, double p_yc, double p_yb, double B_b, double B_c)
        {
            // This is the same expression as the factored overload. Any change to the ratios must
            // be made in both overloads and in both templates.
            var result = MathEx.Min(t_c + 2 * r_c + 7 * (_1_T_c / T_b * p_yc / p_yb) * _1_T_c, B_b, B_c);
            if (IsLogginActive())
                WriteToLog(1, t_c, r_c, _1_T_c, T_b, p_yc, p_yb, B_b, B_c, result);
            return result;
        }
    }
}
