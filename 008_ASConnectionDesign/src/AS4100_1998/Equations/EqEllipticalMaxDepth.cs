/*
 * Computes the largest depth of an elliptical cut as d divided by the cosine of half of (180 −
 * THETA), with an optional multiplying factor. Calc converts that half-angle from degrees before
 * calling Math.Cos. Each overload calls WriteToLog only while IsLogginActive reports true.
 * WriteToLog writes the equation into the equation log with HSS mitred-knee symbol names and a
 * design-guide section reference. THETA is logged as a plain number with no unit, and d and the
 * result are formatted as thicknesses.
 */
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// maxDepth = F * d/cos((180-THETA)/2)
    /// </summary>
    public class EqEllipticalMaxDepth : Design.EqEquation
    {
        /// <summary>
        /// The factored template repeats {7} so the factor appears in both the symbolic and the
        /// numeric half. The factor-free template removes that entry, which shifts the indices from
        /// {7} on down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double THETA, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}/cos((180 - {9})/2)) = {7} * ({10}/cos((180 - {11})/2)) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.maxDepth ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.d ), // 8
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.THETA ), // 9
                    DoubleExtension.ToSmartString( d, DataType.Thickness, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( THETA, DataType.DefaultLarge), // 11
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 12
                    }, "DG25 Sec. 3.11.5", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = {7}/cos((180 - {8})/2) = {9}/cos((180 - {10})/2) = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.maxDepth ), // 6
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.d ), // 7
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.THETA ), // 8
                    DoubleExtension.ToSmartString( d, DataType.Thickness, "{2}[", "]{2}"), // 9
                    DoubleExtension.ToSmartString( THETA, DataType.DefaultLarge), // 10
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 11
                    }, "DG25 Sec. 3.11.5", Design.EQuationPriority.Low);

        }

        /// <summary>
        /// The factor multiplies the whole quotient, so a factor of 2 doubles the returned depth.
        /// </summary>
        public static double Calc(double TimesFactor, double d, double THETA)
        {
            // The value of (180 - THETA)/2 is converted from degrees to radians for Math.Cos. Nothing guards the
            // division: the result grows without bound as the cosine nears zero, becomes infinity
            // at exactly zero and turns negative for a negative cosine. Example: a cosine of 0.5
            // doubles d, so d = 300 gives 600 times the factor.
            var result = TimesFactor * (d / Math.Cos((180 - THETA) / 2 * Math.PI / 180));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, THETA, result);
            return result;
        }

        public static double Calc(double d, double THETA)
        {
            // Example: THETA = 120 gives (180 − 120)/2 = 30°, whose cosine is about 0.866, so d =
            // 300 gives about 346.4. THETA = 180 gives a cosine of 1, so the depth equals d.
            var result = d / Math.Cos((180 - THETA) / 2 * Math.PI / 180);
            if (IsLogginActive())
                WriteToLog(1, d, THETA, result);
            return result;
        }
    }
}
