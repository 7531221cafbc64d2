/*
 * Both Calc overloads evaluate α_U·m + α_L·m − (4m + 1.25e) and return it; the first also
 * multiplies the whole sum by TimesFactor. When logging is active, each passes its inputs and
 * result to WriteToLog, the unscaled overload with a factor of 1. WriteToLog then prints one of
 * two templates, chosen by MustApplyTimesFactor.
 */
namespace ENConnectionDesign.SCI_P398.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using ENConnectionDesign;

    /// <summary>
    /// Non-circular pattern of a bolt row between two stiffeners, α_U m + α_L m - (4m + 1.25e).
    /// </summary>
    public class EqSideYieldingBetweenStiffeners : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double alpha_U, double m, double alpha_L, double e, double Result)
        {
            // The two templates need different arrays: the second array has no factor entry, so
            // each placeholder from {7} on is one lower than in the first.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9} + {10}*{9} - (4.0*{9} + 1.25*{11})) = {7} * ({12}*{13} + {14}*{13} - (4.0*{13} + 1.25*{15})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(171), NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(172), NomenclatureBEP.DisplayName(16), alpha_U.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), alpha_L.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "SCI P398 Table 5.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} + {9}*{8} - (4.0*{8} + 1.25*{10}) = {11}*{12} + {13}*{12} - (4.0*{12} + 1.25*{14}) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(171), NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(172), NomenclatureBEP.DisplayName(16), alpha_U.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), alpha_L.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "SCI P398 Table 5.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the subtracted term too; with the inputs of the example below and
        /// TimesFactor = 0.5, the result is 112.5.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_U, double m, double alpha_L, double e)
        {
            // For example, alpha_U = 6.0, alpha_L = 5.5, m = 40 and e = 60 give 240 + 220 - 235 = 225.
            double result = TimesFactor * (alpha_U * m + alpha_L * m - (4.0 * m + 1.25 * e));
            if (IsLogginActive()) WriteToLog(TimesFactor, alpha_U, m, alpha_L, e, result);
            return result;
        }

        /// <summary>
        /// Nothing clamps the result, so it goes negative when 4m + 1.25e exceeds (α_U + α_L)m; α_U
        /// = α_L = 2, m = 40 and e = 60 give 160 − 235 = −75.
        /// </summary>
        public static double Calc(double alpha_U, double m, double alpha_L, double e)
        {
            double result = alpha_U * m + alpha_L * m - (4.0 * m + 1.25 * e);
            // A factor of 1 is passed, leaving the choice of template to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, alpha_U, m, alpha_L, e, result);
            return result;
        }
    }
}
