/*
 * Returns 35, optionally multiplied by a caller-supplied factor, as the base-plate FyLimit value,
 * and records the equation in the calculation log when logging is active. Each Calc overload
 * computes its result before logging, so logging never changes the returned value.
 */
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using ConnectionDesignFramework.Design;

    public class EqPlateElementYieldStressLimitHW : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The unfactored branch logs only the display name and the constant 35, and does not
            // show the factor or the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (35) = {7} * (35) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BpCompContinuityCheckResult.FyLimit), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table 6.2.4");
            }
            else
            {
                AddEquationToLog("{6} = 35", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BpCompContinuityCheckResult.FyLimit) }, "Table 6.2.4");
            }
        }

        public static double Calc(double TimesFactor)
        {
            // For example, a factor of 2 gives 2 * 35 = 70.
            double result = TimesFactor * 35;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }

            return result;
        }

        public static double Calc()
        {
            double result = 35;

            if (IsLogginActive())
            {
                // This overload passes 1 as the factor, matching the unscaled 35.
                WriteToLog(1, result);
            }

            return result;
        }
    }
}
