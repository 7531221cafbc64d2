/*
 * Computes an effective width D_eff from the flange-based sum t_c + 2r_c + 7*_1_T_c and a supplied
 * ceiling B_effmax, combined through MathEx.Min, which the log writes as min(...). The value is
 * optionally scaled and logged at medium priority against a BCSA reference. The ceiling is not
 * derived here, so the caller must compute it first and pass it in. Each overload computes before
 * logging, so the logged value matches the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqFlangeBendingEffectiveWidth : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_c, double r_c, double _1_T_c, double B_effmax, double Result)
        {
            // The ceiling is labelled with the D_eff_max symbol. Slots {12} to {15} hold the four
            // input values and {16} holds the result; the plain branch shifts each of these down
            // by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8} + 2*{9} + 7*{10}, {11})) = {7} * (min({12} + 2*{13} + 7*{14}, {15})) = {5}{16}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.D_eff), TimesFactor.ToSmartString(DataType.SimpleDigit), Nomenclature.DisplayName(Nomenclature.Parameter.t_c), Nomenclature.DisplayName(Nomenclature.Parameter.r_c), Nomenclature.DisplayName(Nomenclature.Parameter._1_T_c), Nomenclature.DisplayName(Nomenclature.Parameter.D_eff_max), t_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), r_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), _1_T_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), B_effmax.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-JSCMC p63", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = min({7} + 2*{8} + 7*{9}, {10}) = min({11} + 2*{12} + 7*{13}, {14}) = {5}{15}{5}",
                                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Parameter.D_eff), Nomenclature.DisplayName(Nomenclature.Parameter.t_c), Nomenclature.DisplayName(Nomenclature.Parameter.r_c), Nomenclature.DisplayName(Nomenclature.Parameter._1_T_c), Nomenclature.DisplayName(Nomenclature.Parameter.D_eff_max), t_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), r_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), _1_T_c.ToSmartString(DataType.Unit, "{2}[", "]{2}"), B_effmax.ToSmartString(DataType.Unit, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unit, "{2}[", "]{2}") },
                                "BCSA-JSCMC p63", EQuationPriority.Medium);
        }

        /// <param name="TimesFactor">Calculation result * TimesFactor</param>
        /// <param name="t_c">Thickness of beam column flange</param>
        /// <param name="r_c">Root radius of column section</param>
        /// <param name="_1_T_c">Thickness of T stub at flange/web junction</param>
        /// <param name="B_effmax">B_effmax = (0.4t_cL_e + 3.5t_cT_c)/(l_b + t_c), Ref BS.5950-2000, Eq 6.1</param>
        public static double Calc(double TimesFactor, double t_c, double r_c, double _1_T_c, double B_effmax)
        {
            // The factor multiplies after the minimum is taken, so it scales whichever term wins.
            // Example: t_c = 20, r_c = 15 and _1_T_c = 12 give 20 + 30 + 84 = 134. With B_effmax =
            // 120 the result is 120; with B_effmax = 150 it is 134.
            var result = TimesFactor * MathExtensions.MathEx.Min(t_c + 2 * r_c + 7 * _1_T_c, B_effmax);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_c, r_c, _1_T_c, B_effmax, result);
            return result;
        }

        /// <param name="t_c">Thickness of beam column flange</param>
        /// <param name="r_c">Root radius of column section</param>
        /// <param name="_1_T_c">Thickness of T stub at flange/web junction</param>
        /// <param name="B_effmax">B_effmax = (0.4t_cL_e + 3.5t_cT_c)/(l_b + t_c), Ref BS.5950-2000, Eq 6.1</param>
        public static double Calc(double t_c, double r_c, double _1_T_c, double B_effmax)
        {
            // Unscaled form; WriteToLog receives 1 as the factor. When B_effmax is below the
            // flange-based sum, the returned width equals B_effmax.
            var result = MathExtensions.MathEx.Min(t_c + 2 * r_c + 7 * _1_T_c, B_effmax);
            if (IsLogginActive())
                WriteToLog(1, t_c, r_c, _1_T_c, B_effmax, result);
            return result;
        }
    }
}
