/*
 * Computes the y radius of an elliptical section as an outer diameter divided by twice the cosine
 * of an angle, optionally scaled, and logs the equation. Calc passes alpha straight to Math.Cos,
 * so alpha must already be in radians, unlike the maximum-depth equation, which converts from
 * degrees. After computing, Calc calls WriteToLog when IsLogginActive is true; the two-argument
 * overload passes 1 as the factor. WriteToLog uses MustApplyTimesFactor to choose a template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEllipticalRadiousY : EqEquation
    {
        /// <summary>
        /// alpha is printed with ToSmartString and no DataType, so it appears as a bare number in
        /// whatever unit the caller supplied.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double D,
            double alpha,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}/(2*cos({9}))) = {7} * ({10}/(2*cos({11}))) = {5}{12}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Radious_y), // 6
                        DoubleExtension.ToSmartString(TimesFactor), // 7 (Without DataType, the values have the number of decimals set by the user)
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.D_outer), // 8
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.alpha_c2), // 9
                        DoubleExtension.ToSmartString(D, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(alpha), // 11
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 12
                    },
                    "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = {7}/(2*cos({8})) = {9}/(2*cos({10})) = {5}{11}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Radious_y), // 6 
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.D_outer), // 7
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.alpha_c2), // 8
                        DoubleExtension.ToSmartString(D, DataType.LengthInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(alpha), // 10
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 11
                    },
                    "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor,
            double D,
            double alpha)
        {
            // Example: D = 10 and alpha = 0.5236 (about 30° in radians) give cos ≈ 0.866 and
            // 10/1.732 ≈ 5.774. Passing degrees by mistake, such as 30, gives cos(30 rad) ≈ 0.154
            // and a very different result.
            var returnValue = TimesFactor * (D / (2 * Math.Cos(alpha)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, D, alpha, returnValue);

            return returnValue;
        }

        public static double Calc(double D,
            double alpha)
        {
            // Unscaled form: as alpha nears π/2, the cosine approaches zero and the result grows
            // without bound, with no check.
            var returnValue = D / (2 * Math.Cos(alpha));

            if (IsLogginActive())
                WriteToLog(1, D, alpha, returnValue);

            return returnValue;
        }
    }
}
