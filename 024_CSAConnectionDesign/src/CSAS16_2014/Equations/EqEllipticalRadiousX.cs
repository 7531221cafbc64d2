/*
 * Computes the x radius of an elliptical section as half an outer diameter, optionally scaled by a
 * multiplier, and logs the equation with its values. Calc halves D, then calls WriteToLog when
 * IsLogginActive is true. The overload without a factor passes 1. WriteToLog has only one input
 * besides the result, so its templates are shorter; it uses MustApplyTimesFactor to decide whether
 * the factor is printed.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEllipticalRadiousX : EqEquation
    {
        /// <summary>
        /// Slots run to 10 in the scaled template and to 9 in the plain one. All values are lengths
        /// formatted with DataType.LengthInch.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double D,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Radious_x), // 6
                        DoubleExtension.ToSmartString(TimesFactor), // 7 (Without DataType, the values have the number of decimals set by the user)
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.D_outer), // 8
                        DoubleExtension.ToSmartString(D, DataType.LengthInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 10
                    },
                    "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = {7}/2 = {8}/2 = {5}{9}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Radious_x), // 6
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.D_outer), // 7
                        DoubleExtension.ToSmartString(D, DataType.LengthInch, "{2}[", "]{2}"), // 8
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 9
                    },
                    "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor,
            double D)
        {
            // Example: D = 10 gives 5, and a factor of 1.5 gives 7.5.
            var returnValue = TimesFactor * (D / 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, D, returnValue);

            return returnValue;
        }

        public static double Calc(double D)
        {
            // Plain halving; a negative D gives a negative radius, which is returned unchecked.
            var returnValue = D / 2;

            if (IsLogginActive())
                WriteToLog(1, D, returnValue);

            return returnValue;
        }
    }
}
