/*
 * Computes the length between two plastic hinges as a clear length minus twice a hinge offset,
 * optionally scaled by a multiplier, and writes the substituted equation to the log. Calc does the
 * arithmetic, then calls WriteToLog only while IsLogginActive is true. The two-argument overload
 * sends 1 as the factor, so one formatter serves both. WriteToLog branches on MustApplyTimesFactor
 * to choose whether the factor is printed.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqDistBetweenPlasticHinges : EqEquation
    {
        /// <summary>
        /// Every value placed in the log is a length and is formatted with DataType.LengthInch,
        /// including the result. The reference label is the same in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_c, double x, double Result)
        {
            // Array positions and {n} placeholders must stay paired. The scaled template puts the
            // factor at slot 7, pushing the substituted values to slots 10 through 12.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8} - 2*{9}) = {7} * ({10} - 2*{11}) = {5}{12}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Lp), // 6
                        DoubleExtension.ToSmartString(
                            TimesFactor), // 7 (Without DataType, the values have the number of decimals set by the user)
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Lc), // 8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.x), // 9
                        DoubleExtension.ToSmartString(L_c, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(x, DataType.LengthInch, "{2}[", "]{2}"), // 11
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 12
                    },
                    "MCSA 2.4.4", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = {7} - 2*{8} = {9} - 2*{10} = {5}{11}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Lp), // 6
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.Lc), // 7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.x), // 8
                        DoubleExtension.ToSmartString(L_c, DataType.LengthInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(x, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 11
                    },
                    "MCSA 2.4.4", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double L_c, double x)
        {
            // Example: L_c = 120 and x = 6 give 120 - 12 = 108. When x exceeds half of L_c, the
            // result goes negative and is returned as is, since nothing clamps it.
            var returnValue = TimesFactor * (L_c - 2 * x);

            if (IsLogginActive())
                WriteToLog(TimesFactor, L_c, x, returnValue);

            return returnValue;
        }

        public static double Calc(double L_c, double x)
        {
            // Unscaled form: 2*x is subtracted before any factor would apply, matching the
            // parentheses in the logged template.
            var returnValue = L_c - 2 * x;

            if (IsLogginActive())
                WriteToLog(1, L_c, x, returnValue);

            return returnValue;
        }
    }
}
