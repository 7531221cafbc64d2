/*
 * Takes the smaller of two values, optionally scaled by a multiplier, and logs the working when
 * equation logging is active. Both Calc overloads compute the result first and then hand it to
 * WriteToLog, so the log only reports a value and never changes it. The two-argument overload
 * passes a multiplier of 1.0. WriteToLog picks a template with or without the multiplier term.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqMinimumRatioToTransferMoment : EqEquation
    {
        /// <summary>
        /// The first six array entries fill placeholders {0}–{5} as marker tokens, and the result
        /// is wrapped between two copies of the sixth; the symbol names and the substituted numbers
        /// follow from {6} onward.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_TF3top, double L_TF3bot, double Result)
        {
            // MustApplyTimesFactor decides whether the logged line shows "factor * Min(...)" or
            // the bare Min(...).
            if (EqMinimumRatioToTransferMoment.MustApplyTimesFactor(TimesFactor))
            {
                EqMinimumRatioToTransferMoment.AddEquationToLog("{6} = {7} * (Min({8}, {9})) = {7} * (Min({10}, {11})) = {5}{12}{5}", new string[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(409),
                TimesFactor.ToSmartString(),
                EquationNomenclatureAISC360.DisplayName(410),
                EquationNomenclatureAISC360.DisplayName(408),
                L_TF3top.ToSmartString(),
                L_TF3bot.ToSmartString(),
                Result.ToSmartString()
                }, "FEMA-350 Eq. 3-48", EQuationPriority.High);
            }
            else
            {
                EqMinimumRatioToTransferMoment.AddEquationToLog("{6} = Min({7}, {8}) = Min({9}, {10}) = {5}{11}{5}", new string[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(409),
                EquationNomenclatureAISC360.DisplayName(410),
                EquationNomenclatureAISC360.DisplayName(408),
                L_TF3top.ToSmartString(),
                L_TF3bot.ToSmartString(),
                Result.ToSmartString()
                }, "FEMA-350 Eq. 3-48", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double L_TF3top, double L_TF3bot)
        {
            // Example: factor 0.9, top 1.2, bottom 0.8 gives Min = 0.8 and result 0.9 × 0.8 =
            // 0.72.
            double result = TimesFactor * MathEx.Min(new double[]
            {
                L_TF3top,
                L_TF3bot
            });
            bool flag = EqEquation.IsLogginActive();
            if (flag)
            {
                EqMinimumRatioToTransferMoment.WriteToLog(TimesFactor, L_TF3top, L_TF3bot, result);
            }
            return result;
        }
        public static double Calc(double L_TF3top, double L_TF3bot)
        {
            double result = MathEx.Min(new double[]
            {
                L_TF3top,
                L_TF3bot
            });
            bool flag = EqEquation.IsLogginActive();
            if (flag)
            {
                // A 1.0 multiplier is passed so that WriteToLog and MustApplyTimesFactor can
                // choose the template without a multiplier.
                EqMinimumRatioToTransferMoment.WriteToLog(1.0, L_TF3top, L_TF3bot, result);
            }
            return result;
        }
    }
}
