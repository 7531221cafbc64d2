/*
 * Computes a length as MathEx.Min of e_min and 1.25 * m, optionally scaled by TimesFactor, and
 * logs it under the label pt.1-8 Table 6.2 when logging is active. The 1.25 multiplier is fixed in
 * both the arithmetic and the log templates, so changing it means editing Calc and both strings
 * together.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using MathExtensions;
    using General.Core;

    public class EqMinimumEdgeDistance : EqEquation
    {
        /// <summary>
        /// Only m is scaled by 1.25 in the log, and e_min is shown as passed, which matches the
        /// arithmetic in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_min, double m, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min({8}, 1.25*{9})) = {7} * (Min({10}, 1.25*{11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(65), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(19), NomenclatureBEP.DisplayName(56), e_min.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = Min({7}, 1.25*{8}) = Min({9}, 1.25*{10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(65), NomenclatureBEP.DisplayName(19), NomenclatureBEP.DisplayName(56),
                        e_min.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double e_min, double m)
        {
            // Example: e_min 40 and m 30 compare 40 against 37.5. The factor applies after Min, so
            // TimesFactor 2 scales whichever value Min returns.
            double result = TimesFactor * MathEx.Min(e_min, 1.25 * m);
            if (IsLogginActive()) WriteToLog(TimesFactor, e_min, m, result);
            return result;
        }

        public static double Calc(double e_min, double m)
        {
            double result = MathEx.Min(e_min, 1.25 * m);
            // Passes 1 and leaves the template choice to MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, e_min, m, result);
            return result;
        }
    }
}
