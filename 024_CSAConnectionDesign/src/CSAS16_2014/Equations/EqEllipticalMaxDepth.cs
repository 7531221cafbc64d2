/*
 * Computes a maximum depth for an elliptical section as an outer diameter divided by the cosine of
 * half the supplement of an angle, optionally scaled, and logs the equation. Calc converts the
 * angle from degrees to radians before calling Math.Cos, evaluates the division, then calls
 * WriteToLog when IsLogginActive is true. The two-argument overload passes 1 as the factor.
 * WriteToLog prints the formula with the angle in degrees, matching the input, and uses
 * MustApplyTimesFactor to choose whether the factor is shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using static General.Core.DoubleExtension;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEllipticalMaxDepth : EqEquation
    {
        /// <summary>
        /// THETA is printed with ToSmartString and no DataType, so no unit is attached; D and the
        /// result are formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double D,
            double THETA,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(@"{6} = {7} * ({8}/cos((180 - {9})/2)) = {7} * ({10}/cos((180 - {11})/2)) = {5}{12}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Radious_Ey), // 6
                        DoubleExtension.ToSmartString(TimesFactor), // 7 (Without DataType, the values have the number of decimals set by the user)
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.D_outer), // 8
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.THETA), // 9
                        DoubleExtension.ToSmartString(D, DataType.LengthInch, "{2}[", "]{2}"), // 10
                        DoubleExtension.ToSmartString(THETA), // 11
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 12
                    },
                    "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
            else
                AddEquationToLog(@"{6} = {7}/cos((180 - {8})/2) = {9}/cos((180 - {10})/2) = {5}{11}" +
                                 @"{5}",
                    new[]
                    {
                        "~*s~", // 0
                        "~*S~", // 1
                        "~Unit1~", // 2, variable does not appear
                        "~symbol~", // 3, variable does not appear
                        "~*I~", // 4, variable does not appear
                        "~*B~", // 5
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Radious_Ey), // 6
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.D_outer), // 7
                        EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.THETA), // 8
                        DoubleExtension.ToSmartString(D, DataType.LengthInch, "{2}[", "]{2}"), // 9
                        DoubleExtension.ToSmartString(THETA), // 10
                        DoubleExtension.ToSmartString(Result, DataType.LengthInch, "{2}[", "]{2}") // 11
                    },
                    "ASI DG25 Sec. 3.11.5", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor,
            double D,
            double THETA)
        {
            // (180 - THETA)/2 is in degrees, and * Math.PI / 180 turns it into radians. Example: D
            // = 10 and THETA = 90 give 45°, cos ≈ 0.7071, result ≈ 14.142. THETA = 180 gives cos 0
            // = 1, so the result equals D. THETA = 0 gives a cosine near zero and a very large
            // result rather than an exception.
            var returnValue = TimesFactor * (D / Math.Cos((180 - THETA) / 2 * Math.PI / 180));

            if (IsLogginActive())
                WriteToLog(TimesFactor, D, THETA, returnValue);

            return returnValue;
        }

        public static double Calc(double D,
            double THETA)
        {
            // Uses the same degree-to-radian conversion as the scaled overload, so any edit must
            // be made in both.
            var returnValue = D / Math.Cos((180 - THETA) / 2 * Math.PI / 180);

            if (IsLogginActive())
                WriteToLog(1, D, THETA, returnValue);

            return returnValue;
        }
    }
}
