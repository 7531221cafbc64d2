/*
 * Computes an effective net area as a net area times a reduction coefficient, optionally scaled by
 * a multiplier, and writes the substituted equation to the log. Calc does the multiplication, then
 * calls WriteToLog only when IsLogginActive is true. The overload without a factor passes 1.
 * WriteToLog takes its symbols from NomenclatureBracing and uses MustApplyTimesFactor to choose
 * whether the factor is shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEffectiveNetArea : EqEquation
    {
        /// <summary>
        /// U is printed with ToSmartString and no DataType, so it appears as a bare number, while
        /// A_net and the result are formatted as areas.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_net, double U, double Result)
        {
            // Entries from this equation are logged with EQuationPriority.Medium.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.Ae), // 6
                        DoubleExtension.ToSmartString(TimesFactor), // 7 (Without DataType, the values have the number of decimals set by the user)
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.A_n), // 8
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.U), // 9
                        DoubleExtension.ToSmartString(A_net, DataType.AreaSquareInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(U), // 11
                        DoubleExtension.ToSmartString(Result, DataType.AreaSquareInch, "{2}[", "]{2}") // 12
                    },
                    "AISC 360 Eq. D3-1", EQuationPriority.Medium);
            else
                AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.Ae), // 6
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.A_n), // 7
                        NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.U), // 8
                        DoubleExtension.ToSmartString(A_net, DataType.AreaSquareInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(U), // 10
                        DoubleExtension.ToSmartString(Result, DataType.AreaSquareInch, "{2}[", "]{2}") // 11
                    },
                    "AISC 360 Eq. D3-1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_net, double U) //AISC 360-16 Eq. D3-1
        {
            // Example: A_net = 3.0 and U = 0.85 give 2.55. U is not range-checked, so a value
            // above 1 would increase the area.
            var returnValue = TimesFactor * (A_net * U);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_net, U, returnValue);

            return returnValue;
        }

        public static double Calc(double A_net, double U) //AISC 360-16 Eq. D3-1
        {
            // Unscaled form, equivalent to the scaled overload with a factor of 1.
            var returnValue = A_net * U;

            if (IsLogginActive())
                WriteToLog(1, A_net, U, returnValue);

            return returnValue;
        }
    }
}
