/*
 * Has the same shape as the de1 equation, but the ratio and the upper strength-thickness product
 * come from the _bj inputs, while the divisor F_ybi*t_bi and D_bi come from the _bi inputs. The
 * result is the factor times MathEx.Min(12/(D_bj/t_bj)*(F_ybj*t_bj)/(F_ybi*t_bi)*D_bi, D_bi).
 * Logging runs after the computation, only when IsLogginActive returns true, and does not alter
 * the returned value.
 */
using General.Core;
using static AISCSpecifications.EquationNomenclatureAISC360Truss;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundOverlappedWeld_deov : EqEquation
    {
        /// <summary>
        /// Slot order must match the array: D_bj, t_bj, F_ybj, F_ybi, t_bi, D_bi for both names and
        /// values. t_bj and D_bi each fill two slots in every template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D_bj, double t_bj, double F_ybj, double F_ybi, double t_bi, double D_bi, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min((12/({8}/{9}))*({10}*{9})/({11}*{12})*{13}, {13})) = {7} * (Min((12/({14}/{15}))*({16}*{15})/({17}*{18})*{19}, {19})) = {5}{20}{5}", new[] {
                    "~*s~", "~*S~", EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EqIndex_deov),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_D_bj), EquationNomenclatureAISC360Truss.DisplayName(EqNo_t_bj),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_Fybeam_j), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Fybeam_i),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_t_bi), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Eff_width_bi),
                    D_bj.ToSmartString(cLenm), t_bj.ToSmartString(cLenm), F_ybj.ToSmartString(cStreRatio),
                    F_ybi.ToSmartString(cStreRatio), t_bi.ToSmartString(cLenm), D_bi.ToSmartString(cLenm),
                    Result.ToSmartString(cLenm) });
            }
            else
            {
                AddEquationToLog("{6} = Min((12/({7}/{8}))*({9}*{8})/({10}*{11})*{12}, {12}) = Min((12/({13}/{14}))*({15}*{14})/({16}*{17})*{18}, {18}) = {5}{19}{5}", new[] {
                    "~*s~", "~*S~", EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EqIndex_deov),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_D_bj), EquationNomenclatureAISC360Truss.DisplayName(EqNo_t_bj),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_Fybeam_j), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Fybeam_i),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_t_bi), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Eff_width_bi),
                    D_bj.ToSmartString(cLenm), t_bj.ToSmartString(cLenm), F_ybj.ToSmartString(cStreRatio),
                    F_ybi.ToSmartString(cStreRatio), t_bi.ToSmartString(cLenm), D_bi.ToSmartString(cLenm),
                    Result.ToSmartString(cLenm) });
            }
        }

        public static double Calc(double TimesFactor, double D_bj, double t_bj, double F_ybj, double F_ybi, double t_bi, double D_bi)
        {
            // Example: D_bj=12, t_bj=0.4, F_ybj=46, F_ybi=50, t_bi=0.5, D_bi=10 gives 12/30=0.4,
            // 0.4*18.4=7.36, 7.36/25=0.2944, then *10=2.944, compared with 10 by MathEx.Min. The
            // factor multiplies after the Min.
            double Result = TimesFactor * MathEx.Min(12 / (D_bj / t_bj) * (F_ybj * t_bj) / (F_ybi * t_bi) * D_bi, D_bi);
            if (IsLogginActive())
                WriteToLog(TimesFactor, D_bj, t_bj, F_ybj, F_ybi, t_bi, D_bi, Result);
            return Result;
        }

        public static double Calc(double D_bj, double t_bj, double F_ybj, double F_ybi, double t_bi, double D_bi)
        {
            // Leaving out the factor gives the same value as a factor of 1, and 1 is what
            // WriteToLog receives.
            double Result = MathEx.Min(12 / (D_bj / t_bj) * (F_ybj * t_bj) / (F_ybi * t_bi) * D_bi, D_bi);
            if (IsLogginActive())
                WriteToLog(1, D_bj, t_bj, F_ybj, F_ybi, t_bi, D_bi, Result);
            return Result;
        }
    }
}
