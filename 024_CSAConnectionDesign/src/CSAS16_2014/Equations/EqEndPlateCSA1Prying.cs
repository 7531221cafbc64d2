/*
 * Computes a length as a distance a plus half of a dimension d, optionally scaled by a multiplier,
 * and records the equation in the log. Each Calc overload computes first and then, when
 * IsLogginActive is true, calls WriteToLog. The overload without a factor passes 1. WriteToLog
 * uses MustApplyTimesFactor to decide whether the factor is printed and takes its symbols from
 * EquationNomenclatureAISC360.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEndPlateCSA1Prying : EqEquation
    {
        /// <summary>
        /// Every value here, including the result, is formatted as a length. Slots 6 to 12 are used
        /// when the factor is printed and 6 to 11 otherwise.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a, double d, double Result)
        {
            // Keep each template's placeholder numbers in step with its own array, since the two
            // branches number the same values differently.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8} + ({9}/2)) = {7} * ({10} + ({11}/2)) = {5}{12}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho_c1),
                        // 6
                        DoubleExtension.ToSmartString(
                            TimesFactor), // 7 (Without DataType, the values have the number of decimals set by the user)
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a), // 8
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), // 9
                        DoubleExtension.ToSmartString(a, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(d, DataType.LengthInch, "{2}[", "]{2}"), // 11
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 12
                    },
                    "", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = {7} + ({8}/2) = {9} + ({10}/2) = {5}{11}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.rho_c1),
                        // 6
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.a), // 7
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d), // 8
                        DoubleExtension.ToSmartString(a, DataType.LengthInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(d, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 11
                    },
                    "", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double a, double d)
        {
            // Operator precedence halves d before adding a, so this is a + (d/2), as the log
            // shows. Example: a = 1.5 and d = 0.875 give 1.5 + 0.4375 = 1.9375, and a factor of 2
            // gives 3.875.
            var returnValue = TimesFactor * (a + d / 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, a, d, returnValue);

            return returnValue;
        }

        public static double Calc(double a, double d)
        {
            // Unscaled form; the inputs are not checked for sign.
            var returnValue = a + d / 2;

            if (IsLogginActive())
                WriteToLog(1, a, d, returnValue);

            return returnValue;
        }
    }
}
