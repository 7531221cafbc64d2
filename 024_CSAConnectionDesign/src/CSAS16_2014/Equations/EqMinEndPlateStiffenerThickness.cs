/*
 * Takes the larger of two candidate minimum thicknesses, scales it by an optional multiplier and
 * logs the comparison when logging is active. The candidates are logged under the symbols t_smin1
 * and t_smin2. EqMinEndPlateStiffenerThickness1 and EqMinEndPlateStiffenerThickness2 log their
 * results under those same symbols. Both overloads compute, then delegate to WriteToLog, which
 * chooses the template by the multiplier.
 */
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMinEndPlateStiffenerThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_smin1, double t_smin2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In both templates the Max call is printed in its symbolic and numeric forms. All
                // three values carry thickness units through the same {2}-wrapped formatting.
                AddEquationToLog("{6} = {7} * (Max({8}, {9})) = {7} * (Max({10}, {11})) = {5}{12}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin), TimesFactor.ToSmartString(DataType.MultiplyFactor), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin2),
                    t_smin1.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), t_smin2.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "MCSA Eq. 6.10-6.11", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = Max({7}, {8}) = Max({9}, {10}) = {5}{11}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin1), NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t_smin2),
                    t_smin1.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), t_smin2.ToSmartString(DataType.Thickness, "{2}[", "]{2}"), Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") }, "MCSA Eq. 6.10-6.11", EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double t_smin1, double t_smin2)
        {
            // The maximum is taken before scaling. Example: t_smin1 = 8 and t_smin2 = 10 give 10,
            // and a factor of 1.2 gives 12. Argument order does not affect the result.
            double result = TimesFactor * MathEx.Max(t_smin1, t_smin2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, t_smin1, t_smin2, result);
            return result;
        }
        public static double Calc(double t_smin1, double t_smin2)
        {
            // Without a multiplier the result is simply the larger candidate. How NaN inputs are
            // handled is left to MathEx.Max.
            double result = MathEx.Max(t_smin1, t_smin2);
            if (IsLogginActive())
                WriteToLog(1, t_smin1, t_smin2, result);
            return result;
        }
    }
}
