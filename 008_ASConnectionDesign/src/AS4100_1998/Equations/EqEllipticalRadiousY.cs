/*
 * Computes the second radius of an ellipse as d divided by twice the cosine of alpha, with an
 * optional multiplying factor. Each Calc overload computes the value and then calls WriteToLog
 * only while IsLogginActive reports true. WriteToLog writes the equation with HSS mitred-knee
 * symbol names, d and the result formatted as thicknesses, and alpha shown as a plain number.
 */
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// b = F * d/(2*cos(alpha))
    /// </summary>
    public class EqEllipticalRadiousY : Design.EqEquation
    {
        /// <summary>
        /// The factored template repeats {7} for the factor in the symbolic and the numeric half.
        /// The plain template drops that entry, so its indices from {7} on are one lower.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double alpha, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}/(2*cos({9}))) = {7} * ({10}/(2*cos({11}))) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.b ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.d ), // 8
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.alpha ), // 9
                    DoubleExtension.ToSmartString( d, DataType.Thickness, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( alpha, DataType.DefaultLarge), // 11
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 12
                    }, "DG25 Sec. 3.11.5", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = {7}/(2*cos({8})) = {9}/(2*cos({10})) = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.b ), // 6
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.d ), // 7
                    NomenclatureHSSMitredKnee.DisplayName( (int)NomenclatureHSSMitredKnee.alpha ), // 8
                    DoubleExtension.ToSmartString( d, DataType.Thickness, "{2}[", "]{2}"), // 9
                    DoubleExtension.ToSmartString( alpha, DataType.DefaultLarge), // 10
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 11
                    }, "DG25 Sec. 3.11.5", Design.EQuationPriority.Low);

        }

        public static double Calc(double TimesFactor, double d, double alpha)
        {
            // alpha goes directly to Math.Cos, which takes radians, so alpha must already be in
            // radians. EqEllipticalMaxDepth converts from degrees, but this method does not.
            // Example: alpha = π/3 gives a cosine of 0.5, so d = 300 gives 300. alpha = 0 gives
            // d/2, the same as EqEllipticalRadiousX. As alpha nears π/2 the result grows without
            // bound.
            var result = TimesFactor * (d / (2 * Math.Cos(alpha)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, alpha, result);
            return result;
        }

        public static double Calc(double d, double alpha)
        {
            // Same expression with no factor. WriteToLog receives 1 as the factor.
            var result = d / (2 * Math.Cos(alpha));
            if (IsLogginActive())
                WriteToLog(1, d, alpha, result);
            return result;
        }
    }
}
