/*
 * Returns 45, optionally multiplied by a caller-supplied factor, as the base-plate FyLimit value,
 * and records the equation in the calculation log when logging is active. Both Calc overloads
 * compute the result before logging, so the returned value is the same either way.
 */
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using ConnectionDesignFramework.Design;

    public class EqPlateElementYieldStressLimitHR : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // In the factored form, {6} is the FyLimit display name, {7} the factor and {8} the
            // result. For example, a factor of 0.9 logs 0.9 * (45) with 40.5.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (45) = {7} * (45) = {5}{8}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BpCompContinuityCheckResult.FyLimit), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table 6.2.4");
            }
            else
            {
                AddEquationToLog("{6} = 45", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.BpCompContinuityCheckResult.FyLimit) }, "Table 6.2.4");
            }
        }

        public static double Calc(double TimesFactor)
        {
            double result = TimesFactor * 45;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }

            return result;
        }

        public static double Calc()
        {
            double result = 45;

            if (IsLogginActive())
            {
                // This overload passes 1 as the factor so the log call receives the unscaled 45.
                WriteToLog(1, result);
            }

            return result;
        }
    }
}
