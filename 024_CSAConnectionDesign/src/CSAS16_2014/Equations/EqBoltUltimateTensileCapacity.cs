/*
 * Computes a bolt tensile capacity as bolt area times tensile stress, optionally scaled by a
 * multiplier, and records the worked equation in the calculation log. Each public Calc overload
 * does the arithmetic first. Only when IsLogginActive reports true does it hand the inputs and the
 * finished result to WriteToLog. The overload without a multiplier passes 1, so both overloads
 * share one formatting routine. WriteToLog picks one of two templates by MustApplyTimesFactor, so
 * the logged text follows the same formula as the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltUltimateTensileCapacity : EqEquation
    {
        /// <summary>
        /// Builds the log entry: each {n} in a template is replaced by the array element at
        /// position n. Inserting or removing an element shifts every later index, so both templates
        /// and their trailing index comments must be renumbered together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_b, double F_t, double Result)
        {
            // This template shows the multiplier as an outer factor and has one more slot than the
            // other, which is why the numeric values start at slot 10 here and at slot 9 in the
            // other branch.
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
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.ApplicableStrengthBolts), // 6
                        DoubleExtension.ToSmartString(
                            TimesFactor), // 7 (Without DataType, the values have the number of decimals set by the user)
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.ArBolts), // 8
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.F_t), // 9
                        DoubleExtension.ToSmartString(A_b, DataType.AreaSquareInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(F_t, DataType.ForcePerUnitArea, "{2}[", "]{2}"), // 11
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") // 12
                    },
                    "AISC DG16 Sec. 2.5.1", EQuationPriority.High);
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
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.ApplicableStrengthBolts), // 6
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.ArBolts), // 7
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.F_t), // 8
                        DoubleExtension.ToSmartString(A_b, DataType.AreaSquareInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(F_t, DataType.ForcePerUnitArea, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") // 11
                    },
                    "AISC DG16 Sec. 2.5.1", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double A_b, double F_t)
        {
            // Example: TimesFactor 1.2, A_b 0.442 and F_t 90 give 0.442*90 = 39.78, times 1.2 =
            // 47.736. A zero in any input gives zero, and no input is checked.
            var returnValue = TimesFactor * (A_b * F_t);

            // The result is computed whether or not logging is on, so turning logging off changes
            // only the log, never the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_b, F_t, returnValue);

            return returnValue;
        }

        public static double Calc(double A_b, double F_t)
        {
            // Same result as the scaled overload with a factor of 1.
            var returnValue = A_b * F_t;

            if (IsLogginActive())
                WriteToLog(1, A_b, F_t, returnValue);

            return returnValue;
        }
    }
}
