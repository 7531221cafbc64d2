/*
 * Computes a width from a diameter-to-thickness ratio and two strength-times-thickness products,
 * passes it through MathEx.Min with D_bi, optionally multiplies by a factor, and logs the equation
 * in symbolic and numeric form when logging is active. Each Calc overload computes first and only
 * then logs, so the logged Result is exactly the value returned. WriteToLog picks one of two
 * templates depending on MustApplyTimesFactor.
 */
using General.Core;
using static AISCSpecifications.EquationNomenclatureAISC360Truss;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundOverlappedWeld_de1 : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} take the six style markers, so symbol names start at {6}, and {5} is
        /// written on both sides of the result. Names and values must stay in the same order as the
        /// array, because each template reuses the t slot and the D_bi slot twice.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double t, double F_y, double F_ybi, double t_bi, double D_bi, double Result)
        { 
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min((12/({8}/{9}))*({10}*{9})/({11}*{12})*{13}, {13})) = {7} * (Min((12/({14}/{15}))*({16}*{15})/({17}*{18})*{19}, {19})) = {5}{20}{5}", new[] {
                    "~*s~", "~*S~", EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EqIndex_de1),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_D), EquationNomenclatureAISC360Truss.DisplayName(EqNo_t),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_Fybeam), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Fybeam_i),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_t_bi), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Eff_width_bi),
                    D.ToSmartString(cLenm), t.ToSmartString(cLenm), F_y.ToSmartString(cStreRatio),
                    F_ybi.ToSmartString(cStreRatio), t_bi.ToSmartString(cLenm), D_bi.ToSmartString(cLenm),
                    Result.ToSmartString(cLenm) });
            }
            else
            {
                AddEquationToLog("{6} = Min((12/({7}/{8}))*({9}*{8})/({10}*{11})*{12}, {12}) = Min((12/({13}/{14}))*({15}*{14})/({16}*{17})*{18}, {18}) = {5}{19}{5}", new[] {
                    "~*s~", "~*S~", EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EqIndex_de1),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_D), EquationNomenclatureAISC360Truss.DisplayName(EqNo_t),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_Fybeam), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Fybeam_i),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_t_bi), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Eff_width_bi),
                    D.ToSmartString(cLenm), t.ToSmartString(cLenm), F_y.ToSmartString(cStreRatio),
                    F_ybi.ToSmartString(cStreRatio), t_bi.ToSmartString(cLenm), D_bi.ToSmartString(cLenm),
                    Result.ToSmartString(cLenm) });
            }
        }

        public static double Calc(double TimesFactor, double D, double t, double F_y, double F_ybi, double t_bi, double D_bi)
        {
            // Example: D=10, t=0.5, F_y=50, F_ybi=50 and t_bi=0.5 give D/t=20, 12/20=0.6, and
            // 0.6*25/25*8=4.8 for D_bi=8, which MathEx.Min then compares with 8. A zero D, t_bi or
            // F_ybi yields Infinity or NaN rather than an exception, since all the arithmetic is
            // double.
            double Result = TimesFactor * MathEx.Min(12 / (D / t) * (F_y * t) / (F_ybi * t_bi) * D_bi, D_bi);
            // Logging happens after the result is computed and never changes it.
            if (IsLogginActive())
                WriteToLog(TimesFactor, D, t, F_y, F_ybi, t_bi, D_bi, Result);
            return Result;
        }

        public static double Calc(double D, double t, double F_y, double F_ybi, double t_bi, double D_bi)
        {
            double Result = MathEx.Min(12 / (D / t) * (F_y * t) / (F_ybi * t_bi) * D_bi, D_bi);
            if (IsLogginActive())
                WriteToLog(1, D, t, F_y, F_ybi, t_bi, D_bi, Result);
            return Result;
        }
    }
}
