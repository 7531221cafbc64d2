/*
 * Computes the member-depth factor for splitting as (h/h_min)^(2/3), capped by a bound that is
 * held between 1 and 2, and records the worked equation in the calculation log while logging is
 * on. Both Calc overloads run the same arithmetic. The first scales the result by TimesFactor. The
 * second passes 1 to WriteToLog, so its log entry matches the unscaled value. WriteToLog chooses a
 * template with or without the factor according to MustApplyTimesFactor.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Factor for the actual member depth in splitting, psi_h,sp = (h/h_min)^(2/3), at most max(1, ((h_ef + 1.5 c_1)/h_min)^(2/3)) and at most 2.
    /// </summary>
    public class EqFastenerTensionSplittingActualMemberThicknessFactor : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed marker strings that fill placeholders {0} to {5}.
        /// Display names and formatted values start at {6} and follow the order the template uses
        /// them, so adding a term means renumbering every later index in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h, double h_min, double h_ef, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(({8}/{9}){1}2/3{1}, max(1.0, (({10} + 1.5*{11})/{9}){1}2/3{1}), 2.0)) = {7} * (min(({12}/{13}){1}2/3{1}, max(1.0, (({14} + 1.5*{15})/{13}){1}2/3{1}), 2.0)) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(220), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(149), NomenclatureFasteners.DisplayName(168), NomenclatureFasteners.DisplayName(47), NomenclatureFasteners.DisplayName(16), h.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), h_min.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), c_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.24", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(({7}/{8}){1}2/3{1}, max(1.0, (({9} + 1.5*{10})/{8}){1}2/3{1}), 2.0) = min(({11}/{12}){1}2/3{1}, max(1.0, (({13} + 1.5*{14})/{12}){1}2/3{1}), 2.0) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(220), 
                        NomenclatureFasteners.DisplayName(149), NomenclatureFasteners.DisplayName(168), NomenclatureFasteners.DisplayName(47), NomenclatureFasteners.DisplayName(16), h.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), h_min.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), c_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.24", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The cap is max(1, ((h_ef + 1.5 c_1)/h_min)^(2/3)) limited to 2. The result therefore
        /// never exceeds 2, and the cap never pulls it below min((h/h_min)^(2/3), 1). For example,
        /// h = 300, h_min = 200, h_ef = 100 and c_1 = 200 give min(1.310, min(1.587, 2)) = 1.310. A
        /// negative ratio makes Math.Pow return NaN, which Math.Min and Math.Max pass on.
        /// </summary>
        public static double Calc(double TimesFactor, double h, double h_min, double h_ef, double c_1)
        {
            // For example, h = 400, h_min = 200, h_ef = 100 and c_1 = 100 give min(1.587, 1.357) = 1.357.
            double result = TimesFactor * (Math.Min(Math.Pow(h / h_min, 2.0 / 3.0), Math.Min(Math.Max(1.0, Math.Pow((h_ef + 1.5 * c_1) / h_min, 2.0 / 3.0)), 2.0)));
            // The log is written after the value is computed, so it shows the final result; all
            // string formatting is skipped while logging is off.
            if (IsLogginActive()) WriteToLog(TimesFactor, h, h_min, h_ef, c_1, result);
            return result;
        }

        /// <summary>
        /// Same arithmetic without scaling.
        /// </summary>
        public static double Calc(double h, double h_min, double h_ef, double c_1)
        {
            double result = Math.Min(Math.Pow(h / h_min, 2.0 / 3.0), Math.Min(Math.Max(1.0, Math.Pow((h_ef + 1.5 * c_1) / h_min, 2.0 / 3.0)), 2.0));
            if (IsLogginActive()) WriteToLog(1, h, h_min, h_ef, c_1, result);
            return result;
        }
    }
}
