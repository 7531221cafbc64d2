/*
 * Interpolates linearly between two lengths, using Ov as a percentage: Ov=0 returns d_side0 and
 * Ov=100 returns d_side100. The result is optionally scaled by a factor and, if logging is active,
 * logged in symbolic and numeric form after it is computed.
 */
using General.Core;
using static AISCSpecifications.EquationNomenclatureAISC360Truss;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRoundOverlappedWeld_dside : EqEquation
    {
        /// <summary>
        /// Ov is formatted without a unit tag, while the three lengths use cLenm. d_side0 appears
        /// twice in the formula, so it fills two slots in each template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_side0, double Ov, double d_side100, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}/100*({10} - {8})) = {7} * ({11} + {12}/100*({13} - {11})) = {5}{14}{5}", new[] {
                    "~*s~", "~*S~", EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EqIndex_dside),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_d_side0), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Ov), EquationNomenclatureAISC360Truss.DisplayName(EqNo_d_side100),
                    d_side0.ToSmartString(cLenm), Ov.ToSmartString(), d_side100.ToSmartString(cLenm),
                    Result.ToSmartString(cLenm) });
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}/100*({9} - {7}) = {10} + {11}/100*({12} - {10}) = {5}{13}{5}", new[] {
                    "~*s~", "~*S~", EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EqIndex_dside),
                    EquationNomenclatureAISC360Truss.DisplayName(EqNo_d_side0), EquationNomenclatureAISC360Truss.DisplayName(EqNo_Ov), EquationNomenclatureAISC360Truss.DisplayName(EqNo_d_side100),
                    d_side0.ToSmartString(cLenm), Ov.ToSmartString(), d_side100.ToSmartString(cLenm),
                    Result.ToSmartString(cLenm) });
            }
        }

        public static double Calc(double TimesFactor, double d_side0, double Ov, double d_side100)
        {
            // Example: d_side0=10, Ov=25, d_side100=6 gives 10 + 0.25*(6-10) = 9. Ov is not
            // clamped, so values below 0 or above 100 extrapolate past the two end lengths. The
            // factor scales the whole interpolated value, not just the increment.
            double Result = TimesFactor * (d_side0 + Ov / 100 * (d_side100 - d_side0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_side0, Ov, d_side100, Result);
            return Result;
        }

        public static double Calc(double d_side0, double Ov, double d_side100)
        {
            // Same formula without the factor; the log call passes 1 so the unfactored template
            // can be chosen.
            double Result = d_side0 + Ov / 100 * (d_side100 - d_side0);
            if (IsLogginActive())
                WriteToLog(1, d_side0, Ov, d_side100, Result);
            return Result;
        }
    }
}
