/*
 * Computes half the square root of b_cf times g, optionally scaled by a factor, and logs it under
 * the u symbol, the same symbol the yield-line mechanism equation displays for its u input. Both
 * Calc overloads compute first and call WriteToLog only when IsLogginActive returns true.
 * WriteToLog picks the factored or plain template through MustApplyTimesFactor, and the
 * two-argument overload passes a factor of 1. Entries are logged with Low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Yield line parameter u = 0.5 * sqrt(b_cf * g).
    /// </summary>
    public class EqFlushConfig6UnStiffenedColumnYieldLineUFactor : EqEquation
    {
        /// <summary>
        /// Formats an already computed Result into one entry. In the template, the exponent 0.5 is
        /// wrapped on both sides by the marker in slot 1.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_cf, double g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor fills slot 7 in both halves; the b_cf and g names are in slots 8 and
                // 9, and their values in 10 and 11.
                AddEquationToLog(
                    "{6} = {7} * (0.5*({8}*{9}){1}0.5{1}) = {7} * (0.5*({10}*{11}){1}0.5{1}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_u),
                        TimesFactor.ToSmartString(DataType.UnitLength),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_b_cf),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_g),
                        b_cf.ToSmartString(DataType.ForceLength),
                        g.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.ForceLength)
                    }, "[20]",
                    EQuationPriority.Low
                    );
            }
            else
            {
                // Same layout without the factor, so indices from 7 on are one lower.
                AddEquationToLog(
                    "{6} = 0.5*({7}*{8}){1}0.5{1} = 0.5*({9}*{10}){1}0.5{1} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_u),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_b_cf),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_g),
                        b_cf.ToSmartString(DataType.ForceLength),
                        g.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.ForceLength)
                    }, "[20]",
                    EQuationPriority.Low
                    );
            }
        }
        public static double Calc(double TimesFactor, double b_cf,
            double g)
        {
            // Math.Pow with exponent 0.5 takes the square root. Example: TimesFactor 2, b_cf 8 and
            // g 2 give 2 * 0.5 * 4 = 4. A negative product b_cf * g makes Math.Pow return NaN.
            double Result = TimesFactor * (0.5 * System.Math.Pow(b_cf * g, 0.5));

            // Logging happens after the value is fixed, so it never alters the returned result.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_cf, g, Result);
            }

            return Result;
        }
        public static double Calc(double b_cf,
            double g)
        {
            // Example: b_cf 8 and g 2 give 0.5 * sqrt(16) = 2.
            double Result = 0.5 * System.Math.Pow(b_cf * g, 0.5);

            if (IsLogginActive())
            {
                // Passing 1 lets this overload share the formatter with the scaled one.
                WriteToLog(1, b_cf, g, Result);
            }

            return Result;
        }
    }
}
